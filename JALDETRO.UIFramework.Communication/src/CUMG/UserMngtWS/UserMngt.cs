using JALDETRO.UIFramework.DataModel;
using System.ServiceModel;

namespace JALDETRO.UIFramework.Communication.CUMG.UserMngtWS
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveApprFwd", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveApprFwdRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.ApprFwdMngtSchUbSchCondiVO ApprFwdMngtSchUbSchCondiVO;

        public retrieveApprFwdRequest()
        {
        }

        public retrieveApprFwdRequest(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.ApprFwdMngtSchUbSchCondiVO ApprFwdMngtSchUbSchCondiVO)
        {
            this.ApprFwdMngtSchUbSchCondiVO = ApprFwdMngtSchUbSchCondiVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveApprFwdResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveApprFwdResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.ApprFwdMngtSchUbSchResultVO ApprFwdMngtSchUbSchResultVO;

        public retrieveApprFwdResponse()
        {
        }

        public retrieveApprFwdResponse(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.ApprFwdMngtSchUbSchResultVO ApprFwdMngtSchUbSchResultVO)
        {
            this.ApprFwdMngtSchUbSchResultVO = ApprFwdMngtSchUbSchResultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="updateApprFwd", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class updateApprFwdRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.DefaultVO DefaultVO;

        public updateApprFwdRequest()
        {
        }

        public updateApprFwdRequest(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.DefaultVO DefaultVO)
        {
            this.DefaultVO = DefaultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="updateApprFwdResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class updateApprFwdResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.DefaultVO DefaultVO;

        public updateApprFwdResponse()
        {
        }

        public updateApprFwdResponse(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.DefaultVO DefaultVO)
        {
            this.DefaultVO = DefaultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveUser", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveUserRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserRegiUbSchCondiVO UserRegiUbSchCondiVO;

        public retrieveUserRequest()
        {
        }

        public retrieveUserRequest(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserRegiUbSchCondiVO UserRegiUbSchCondiVO)
        {
            this.UserRegiUbSchCondiVO = UserRegiUbSchCondiVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveUserResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveUserResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserRegiUbSchResultVO UserRegiUbSchResultVO;

        public retrieveUserResponse()
        {
        }

        public retrieveUserResponse(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserRegiUbSchResultVO UserRegiUbSchResultVO)
        {
            this.UserRegiUbSchResultVO = UserRegiUbSchResultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveUserEnvSetupAllinMngr", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveUserEnvSetupAllinMngrRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupAllinMngrSchUbSchCondiVO UserEnvSetupAllinMngrSchUbSchCondiVO;

        public retrieveUserEnvSetupAllinMngrRequest()
        {
        }

        public retrieveUserEnvSetupAllinMngrRequest(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupAllinMngrSchUbSchCondiVO UserEnvSetupAllinMngrSchUbSchCondiVO)
        {
            this.UserEnvSetupAllinMngrSchUbSchCondiVO = UserEnvSetupAllinMngrSchUbSchCondiVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveUserEnvSetupAllinMngrResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveUserEnvSetupAllinMngrResponse
    {
        [System.Xml.Serialization.XmlElementAttribute("UserEnvSetupAllinMngrSchUbSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupAllinMngrSchUbSchResultVO[] UserEnvSetupAllinMngrSchUbSchResultVO;

        public retrieveUserEnvSetupAllinMngrResponse()
        {
        }

        public retrieveUserEnvSetupAllinMngrResponse(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupAllinMngrSchUbSchResultVO[] UserEnvSetupAllinMngrSchUbSchResultVO)
        {
            this.UserEnvSetupAllinMngrSchUbSchResultVO = UserEnvSetupAllinMngrSchUbSchResultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveUserEnvSetupOapprIp", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveUserEnvSetupOapprIpRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserRegiUbSchCondiVO UserRegiUbSchCondiVO;

        public retrieveUserEnvSetupOapprIpRequest()
        {
        }

        public retrieveUserEnvSetupOapprIpRequest(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserRegiUbSchCondiVO UserRegiUbSchCondiVO)
        {
            this.UserRegiUbSchCondiVO = UserRegiUbSchCondiVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveUserEnvSetupOapprIpResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveUserEnvSetupOapprIpResponse
    {
        [System.Xml.Serialization.XmlElementAttribute("UserEnvSetupOapprIpUbSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupOapprIpUbSchResultVO[] UserEnvSetupOapprIpUbSchResultVO;

        public retrieveUserEnvSetupOapprIpResponse()
        {
        }

        public retrieveUserEnvSetupOapprIpResponse(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserEnvSetupOapprIpUbSchResultVO[] UserEnvSetupOapprIpUbSchResultVO)
        {
            this.UserEnvSetupOapprIpUbSchResultVO = UserEnvSetupOapprIpUbSchResultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveMgrAuthRegi", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveMgrAuthRegiRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthAskUbMgrAuthRegiUbSchCondiVO UserAuthAskUbMgrAuthRegiUbSchCondiVO;

        public retrieveMgrAuthRegiRequest()
        {
        }

        public retrieveMgrAuthRegiRequest(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthAskUbMgrAuthRegiUbSchCondiVO UserAuthAskUbMgrAuthRegiUbSchCondiVO)
        {
            this.UserAuthAskUbMgrAuthRegiUbSchCondiVO = UserAuthAskUbMgrAuthRegiUbSchCondiVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveMgrAuthRegiResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveMgrAuthRegiResponse
    {
        [System.Xml.Serialization.XmlElementAttribute("UserAuthAskUbMgrAuthRegiUbSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthAskUbMgrAuthRegiUbSchResultVO[] UserAuthAskUbMgrAuthRegiUbSchResultVO;

        public retrieveMgrAuthRegiResponse()
        {
        }

        public retrieveMgrAuthRegiResponse(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthAskUbMgrAuthRegiUbSchResultVO[] UserAuthAskUbMgrAuthRegiUbSchResultVO)
        {
            this.UserAuthAskUbMgrAuthRegiUbSchResultVO = UserAuthAskUbMgrAuthRegiUbSchResultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="saveUserAuthRegi", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class saveUserAuthRegiRequest
    {
        [System.Xml.Serialization.XmlElementAttribute("UserAuthAskUbSchVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthAskUbSchVO UserAuthAskUbSchVO;

        public saveUserAuthRegiRequest()
        {
        }

        public saveUserAuthRegiRequest(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthAskUbSchVO UserAuthAskUbSchVO)
        {
            this.UserAuthAskUbSchVO = UserAuthAskUbSchVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="saveUserAuthRegiResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class saveUserAuthRegiResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO AskProcResultVO;

        public saveUserAuthRegiResponse()
        {
        }

        public saveUserAuthRegiResponse(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO AskProcResultVO)
        {
            this.AskProcResultVO = AskProcResultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveUserAuthRegi", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveUserAuthRegiRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthRegiUbSchCondiVO UserAuthRegiUbSchCondiVO;

        public retrieveUserAuthRegiRequest()
        {
        }

        public retrieveUserAuthRegiRequest(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthRegiUbSchCondiVO UserAuthRegiUbSchCondiVO)
        {
            this.UserAuthRegiUbSchCondiVO = UserAuthRegiUbSchCondiVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveUserAuthRegiResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveUserAuthRegiResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthRegiUbSchResultVO UserAuthRegiUbSchResultVO;

        public retrieveUserAuthRegiResponse()
        {
        }

        public retrieveUserAuthRegiResponse(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserAuthRegiUbSchResultVO UserAuthRegiUbSchResultVO)
        {
            this.UserAuthRegiUbSchResultVO = UserAuthRegiUbSchResultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="applyUserTmn", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class applyUserTmnRequest
    {
        [System.Xml.Serialization.XmlElementAttribute("UserTmnUbSchVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnUbSchVO UserTmnUbSchVO;

        public applyUserTmnRequest()
        {
        }

        public applyUserTmnRequest(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnUbSchVO UserTmnUbSchVO)
        {
            this.UserTmnUbSchVO = UserTmnUbSchVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="applyUserTmnResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class applyUserTmnResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO AskProcResultVO;

        public applyUserTmnResponse()
        {
        }

        public applyUserTmnResponse(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.AskProcResultVO AskProcResultVO)
        {
            this.AskProcResultVO = AskProcResultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveUserTmn", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveUserTmnRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnUbSchCondiVO UserTmnUbSchCondiVO;

        public retrieveUserTmnRequest()
        {
        }

        public retrieveUserTmnRequest(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnUbSchCondiVO UserTmnUbSchCondiVO)
        {
            this.UserTmnUbSchCondiVO = UserTmnUbSchCondiVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveUserTmnResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveUserTmnResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnUbSchResultVO UserTmnUbSchResultVO;

        public retrieveUserTmnResponse()
        {
        }

        public retrieveUserTmnResponse(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnUbSchResultVO UserTmnUbSchResultVO)
        {
            this.UserTmnUbSchResultVO = UserTmnUbSchResultVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveUserTmnAsk", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveUserTmnAskRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnAskUbSchCondiVO UserTmnAskUbSchCondiVO;

        public retrieveUserTmnAskRequest()
        {
        }

        public retrieveUserTmnAskRequest(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnAskUbSchCondiVO UserTmnAskUbSchCondiVO)
        {
            this.UserTmnAskUbSchCondiVO = UserTmnAskUbSchCondiVO;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="retrieveUserTmnAskResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveUserTmnAskResponse
    {
        [System.Xml.Serialization.XmlElementAttribute("UserTmnAskUbSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnAskUbSchResultVO[] UserTmnAskUbSchResultVO;

        public retrieveUserTmnAskResponse()
        {
        }

        public retrieveUserTmnAskResponse(JALDETRO.UIFramework.Communication.CUMG.UserMngtWS.UserTmnAskUbSchResultVO[] UserTmnAskUbSchResultVO)
        {
            this.UserTmnAskUbSchResultVO = UserTmnAskUbSchResultVO;
        }
    }
}
