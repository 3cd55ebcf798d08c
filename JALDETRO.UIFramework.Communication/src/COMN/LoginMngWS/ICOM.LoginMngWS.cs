/*
 * Defines wrapped SOAP message contracts for two login operations and a WCF client for the login
 * management port. Each public method on the client packs its single argument into a request
 * message, calls the explicit interface member of the same name, which forwards to
 * ClientBase.Channel, and returns the one field of the response message. No state is kept between
 * calls apart from the channel that ClientBase owns. The chosen constructor fixes the endpoint, so
 * a client must be built with a usable binding and address before its first call.
 */
namespace JALDETRO.UIFramework.Communication.COMN.LoginMngWS {

	/// <summary>
	/// Request message for loginWithGenID: with IsWrapped true, the body is a single loginWithGenID
	/// element in the service namespace, and LoginVO is its only child.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.ServiceModel.MessageContractAttribute(WrapperName="loginWithGenID", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class loginWithGenIDRequest {
		/// <summary>
		/// Form=Unqualified writes the LoginVO child without a namespace inside the wrapper; Order
		/// 0 places it first, and it is the only body member.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
		public LoginVO LoginVO;
		
		/// <summary>
		/// The parameterless constructor leaves LoginVO null; the serializer uses it to create the
		/// message before filling the field.
		/// </summary>
		public loginWithGenIDRequest() 
		{
		}

		/// <summary>
		/// Stores the reference as given, so changes made to the same LoginVO object before the
		/// call is sent appear in the message.
		/// </summary>
		public loginWithGenIDRequest(LoginVO LoginVO) 
		{
			this.LoginVO = LoginVO;
		}
	}
	
	/// <summary>
	/// Response message for loginWithGenID, read from a loginWithGenIDResponse wrapper element in
	/// the same namespace as the request.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.ServiceModel.MessageContractAttribute(WrapperName="loginWithGenIDResponse", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class loginWithGenIDResponse {
		
		/// <summary>
		/// With XmlElement on an array and no XmlArray wrapper, each item is a repeated
		/// LoginVO_response element placed directly in the wrapper. Three results arrive as three
		/// sibling elements, and zero results arrive as no elements at all.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute("LoginVO_response", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
		public LoginVO[] LoginVO_response;

		public loginWithGenIDResponse()
		{
		}
		
		public loginWithGenIDResponse(LoginVO[] LoginVO_response)
		{
			this.LoginVO_response = LoginVO_response;
		}
	}
	
	/// <summary>
	/// Request message for loginCertiCheck, carrying one JALDETROLoginValidCheckReqVO inside a
	/// loginCertiCheck wrapper.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.ServiceModel.MessageContractAttribute(WrapperName="loginCertiCheck", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class loginCertiCheckRequest {
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
		public JALDETROLoginValidCheckReqVO JALDETROLoginValidCheckReqVO;

		public loginCertiCheckRequest()
		{
		}
		
		public loginCertiCheckRequest(JALDETROLoginValidCheckReqVO JALDETROLoginValidCheckReqVO)
		{
			this.JALDETROLoginValidCheckReqVO = JALDETROLoginValidCheckReqVO;
		}
	}
	
	/// <summary>
	/// Response message for loginCertiCheck; unlike loginWithGenIDResponse, its body member is one
	/// object, not a repeated element.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.ServiceModel.MessageContractAttribute(WrapperName="loginCertiCheckResponse", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class loginCertiCheckResponse {
		
		/// <summary>
		/// The field name says LoginVO, but it holds a single JALDETROLoginValidCheckResVO rather
		/// than an array. Callers receive one check result per request.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
		public JALDETROLoginValidCheckResVO JALDETROLoginVO_response;
		
		public loginCertiCheckResponse() 
		{
		}

		public loginCertiCheckResponse(JALDETROLoginValidCheckResVO JALDETROLoginVO_response) 
		{
			this.JALDETROLoginVO_response = JALDETROLoginVO_response;
		}
	}
	
	/// <summary>
	/// WCF proxy that both derives from ClientBase over the port contract and implements that
	/// contract. As a result, each operation appears twice: once as an explicit interface member
	/// that takes and returns message objects, and once as a public method that takes and returns
	/// the bare value objects.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class COMNLoginMngWSPortTypeClient : global::System.ServiceModel.ClientBase<COMNLoginMngWSPortType>, COMNLoginMngWSPortType {
		
		/// <summary>
		/// Reads the endpoint for this contract from the application configuration file.
		/// </summary>
		public COMNLoginMngWSPortTypeClient() {
		}
		
		/// <summary>
		/// Selects a named endpoint entry from configuration, which supplies both binding and
		/// address.
		/// </summary>
		public COMNLoginMngWSPortTypeClient(string endpointConfigurationName) : 
				base(endpointConfigurationName) {
		}
		
		/// <summary>
		/// Keeps the binding of the named configuration entry but sends to remoteAddress instead of
		/// the configured address.
		/// </summary>
		public COMNLoginMngWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}
		
		public COMNLoginMngWSPortTypeClient(string endpointConfigurationName, global::System.ServiceModel.EndpointAddress remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}
		
		/// <summary>
		/// Builds the client entirely in code, so no configuration entry is needed.
		/// </summary>
		public COMNLoginMngWSPortTypeClient(global::System.ServiceModel.Channels.Binding binding, global::System.ServiceModel.EndpointAddress remoteAddress) : 
				base(binding, remoteAddress) {
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		global::JALDETRO.UIFramework.Communication.COMN.LoginMngWS.logoutResponse JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortType.logout(global::JALDETRO.UIFramework.Communication.COMN.LoginMngWS.logoutRequest request) {
			// Each explicit member forwards the message unchanged to ClientBase.Channel.
			// Communication failures surface here as exceptions, because nothing in this class
			// catches them.
			return base.Channel.logout(request);
		}
		
		public void logout(DefaultVO DefaultVO) {
			JALDETRO.UIFramework.Communication.COMN.LoginMngWS.logoutRequest inValue = new JALDETRO.UIFramework.Communication.COMN.LoginMngWS.logoutRequest();
			inValue.DefaultVO = DefaultVO;
			// The response is received and then discarded, so logout returns nothing, but it still
			// waits for the reply, and any failure is thrown to the caller.
			JALDETRO.UIFramework.Communication.COMN.LoginMngWS.logoutResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortType)(this)).logout(inValue);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		global::JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginResponse JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortType.login(global::JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginRequest request) {
			return base.Channel.login(request);
		}
		
		public LoginVO login(LoginVO LoginVO) {
			JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginRequest inValue = new JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginRequest();
			inValue.LoginVO = LoginVO;
			// The cast to the interface is how the public overload reaches the explicit member of
			// the same name. An explicit implementation is not visible through the class type, so
			// a call without the cast would bind to a public overload instead.
			JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortType)(this)).login(inValue);
			// Returns the unwrapped LoginVO_response; login yields one LoginVO, while the
			// loginWith variants below yield arrays.
			return retVal.LoginVO_response;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		global::JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginJALDETROCertiResponse JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortType.loginJALDETROCerti(global::JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginJALDETROCertiRequest request) {
			return base.Channel.loginJALDETROCerti(request);
		}
		
		/// <summary>
		/// The result is an array of JALDETROLoginVO, and it may be empty or null. Callers should
		/// check its length before taking the first element.
		/// </summary>
		public JALDETROLoginVO[] loginJALDETROCerti(JALDETROLoginVO JALDETROLoginVO) {
			JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginJALDETROCertiRequest inValue = new JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginJALDETROCertiRequest();
			inValue.JALDETROLoginVO = JALDETROLoginVO;
			JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginJALDETROCertiResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortType)(this)).loginJALDETROCerti(inValue);
			return retVal.JALDETROLoginVO_response;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		global::JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginIdCheckResponse JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortType.loginIdCheck(global::JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginIdCheckRequest request) {
			return base.Channel.loginIdCheck(request);
		}
		
		/// <summary>
		/// Takes and returns the same value types as loginCertiCheck, but it is a separate
		/// operation with its own message types, so the two are not interchangeable on the wire.
		/// </summary>
		public JALDETROLoginValidCheckResVO loginIdCheck(JALDETROLoginValidCheckReqVO JALDETROLoginValidCheckReqVO) {
			JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginIdCheckRequest inValue = new JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginIdCheckRequest();
			inValue.JALDETROLoginValidCheckReqVO = JALDETROLoginValidCheckReqVO;
			JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginIdCheckResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortType)(this)).loginIdCheck(inValue);
			return retVal.JALDETROLoginVO_response;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		global::JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginGenCertiResponse JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortType.loginGenCerti(global::JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginGenCertiRequest request) {
			return base.Channel.loginGenCerti(request);
		}
		
		/// <summary>
		/// loginGenCerti, loginIdPwd and loginWeb have the same shape as loginJALDETROCerti: one
		/// JALDETROLoginVO in and a JALDETROLoginVO array out, taken from JALDETROLoginVO_response.
		/// </summary>
		public JALDETROLoginVO[] loginGenCerti(JALDETROLoginVO JALDETROLoginVO) {
			JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginGenCertiRequest inValue = new JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginGenCertiRequest();
			inValue.JALDETROLoginVO = JALDETROLoginVO;
			JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginGenCertiResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortType)(this)).loginGenCerti(inValue);
			return retVal.JALDETROLoginVO_response;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		global::JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginIdPwdResponse JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortType.loginIdPwd(global::JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginIdPwdRequest request) {
			return base.Channel.loginIdPwd(request);
		}
		
		public JALDETROLoginVO[] loginIdPwd(JALDETROLoginVO JALDETROLoginVO) {
			JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginIdPwdRequest inValue = new JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginIdPwdRequest();
			inValue.JALDETROLoginVO = JALDETROLoginVO;
			JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginIdPwdResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortType)(this)).loginIdPwd(inValue);
			return retVal.JALDETROLoginVO_response;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		global::JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWebResponse JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortType.loginWeb(global::JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWebRequest request) {
			return base.Channel.loginWeb(request);
		}
		
		public JALDETROLoginVO[] loginWeb(JALDETROLoginVO JALDETROLoginVO) {
			JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWebRequest inValue = new JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWebRequest();
			inValue.JALDETROLoginVO = JALDETROLoginVO;
			JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWebResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortType)(this)).loginWeb(inValue);
			return retVal.JALDETROLoginVO_response;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		global::JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginProcResponse JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortType.loginProc(global::JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginProcRequest request) {
			return base.Channel.loginProc(request);
		}
		
		/// <summary>
		/// Unlike the other JALDETROLoginVO logins, loginProc returns one object rather than an
		/// array.
		/// </summary>
		public JALDETROLoginVO loginProc(JALDETROLoginVO JALDETROLoginVO) {
			JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginProcRequest inValue = new JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginProcRequest();
			inValue.JALDETROLoginVO = JALDETROLoginVO;
			JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginProcResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortType)(this)).loginProc(inValue);
			return retVal.JALDETROLoginVO_response;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		global::JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWithJALDETROCertiResponse JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortType.loginWithJALDETROCerti(global::JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWithJALDETROCertiRequest request) {
			return base.Channel.loginWithJALDETROCerti(request);
		}
		
		/// <summary>
		/// loginWithJALDETROCerti, loginWithIndiCerti and loginWithGenID use LoginVO instead of
		/// JALDETROLoginVO and return LoginVO arrays from a LoginVO_response field.
		/// </summary>
		public LoginVO[] loginWithJALDETROCerti(LoginVO LoginVO) {
			JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWithJALDETROCertiRequest inValue = new JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWithJALDETROCertiRequest();
			inValue.LoginVO = LoginVO;
			JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWithJALDETROCertiResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortType)(this)).loginWithJALDETROCerti(inValue);
			return retVal.LoginVO_response;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		global::JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWithIndiCertiResponse JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortType.loginWithIndiCerti(global::JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWithIndiCertiRequest request) {
			return base.Channel.loginWithIndiCerti(request);
		}
		
		public LoginVO[] loginWithIndiCerti(LoginVO LoginVO) {
			JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWithIndiCertiRequest inValue = new JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWithIndiCertiRequest();
			inValue.LoginVO = LoginVO;
			JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWithIndiCertiResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortType)(this)).loginWithIndiCerti(inValue);
			return retVal.LoginVO_response;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		global::JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWithGenIDResponse JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortType.loginWithGenID(global::JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWithGenIDRequest request) {
			return base.Channel.loginWithGenID(request);
		}
		
		/// <summary>
		/// Sends through the loginWithGenIDRequest and loginWithGenIDResponse messages defined
		/// above, so the result is the array built from the repeated LoginVO_response elements.
		/// </summary>
		public LoginVO[] loginWithGenID(LoginVO LoginVO) {
			JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWithGenIDRequest inValue = new JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWithGenIDRequest();
			inValue.LoginVO = LoginVO;
			JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginWithGenIDResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortType)(this)).loginWithGenID(inValue);
			// Returns the array exactly as deserialized; nothing here checks its length before the
			// caller indexes it.
			return retVal.LoginVO_response;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		global::JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginCertiCheckResponse JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortType.loginCertiCheck(global::JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginCertiCheckRequest request) {
			return base.Channel.loginCertiCheck(request);
		}
		
		/// <summary>
		/// Returns a single result object, not an array, taken from the JALDETROLoginVO_response
		/// member.
		/// </summary>
		public JALDETROLoginValidCheckResVO loginCertiCheck(JALDETROLoginValidCheckReqVO JALDETROLoginValidCheckReqVO) {
			JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginCertiCheckRequest inValue = new JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginCertiCheckRequest();
			inValue.JALDETROLoginValidCheckReqVO = JALDETROLoginValidCheckReqVO;
			JALDETRO.UIFramework.Communication.COMN.LoginMngWS.loginCertiCheckResponse retVal = ((JALDETRO.UIFramework.Communication.COMN.LoginMngWS.COMNLoginMngWSPortType)(this)).loginCertiCheck(inValue);
			// Reads JALDETROLoginVO_response, whose XML element name equals the field name because
			// no explicit name is set on it.
			return retVal.JALDETROLoginVO_response;
		}
	}
}
