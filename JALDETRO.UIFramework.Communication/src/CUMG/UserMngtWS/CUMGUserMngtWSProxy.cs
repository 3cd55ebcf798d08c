using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;


namespace JALDETRO.UIFramework.Communication.CUMG.UserMngtWS
{
    [MessageContractAttribute(WrapperName="altUser", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class altUserRequest
    {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public UserAskVO UserAskVO;
        
        public altUserRequest()
        {
        }
        
        public altUserRequest(UserAskVO UserAskVO)
        {
            this.UserAskVO = UserAskVO;
        }
    }
    
    [MessageContractAttribute(WrapperName="altUserResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class altUserResponse
    {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public AskProcResultVO AskProcResultVO;
        
        public altUserResponse()
        {
        }
        
        public altUserResponse(AskProcResultVO AskProcResultVO)
        {
            this.AskProcResultVO = AskProcResultVO;
        }
    }
    
    [MessageContractAttribute(WrapperName="applyUserTmnAsk", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class applyUserTmnAskRequest
    {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public UserAskVOList UserAskVOList;
        
        public applyUserTmnAskRequest()
        {
        }
        
        public applyUserTmnAskRequest(UserAskVOList UserAskVOList)
        {
            this.UserAskVOList = UserAskVOList;
        }
    }
    
    [MessageContractAttribute(WrapperName="applyUserTmnAskResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class applyUserTmnAskResponse
    {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public AskProcResultVO AskProcResultVO;
        
        public applyUserTmnAskResponse()
        {
        }
        
        public applyUserTmnAskResponse(AskProcResultVO AskProcResultVO)
        {
            this.AskProcResultVO = AskProcResultVO;
        }
    }
    
    [MessageContractAttribute(WrapperName="retrieveExistUserCust", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class retrieveExistUserCustRequest
    {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public UserRegiSsnoUbSchCondiVO UserRegiSsnoUbSchCondiVO;
        
        public retrieveExistUserCustRequest()
        {
        }
        
        public retrieveExistUserCustRequest(UserRegiSsnoUbSchCondiVO UserRegiSsnoUbSchCondiVO)
        {
            this.UserRegiSsnoUbSchCondiVO = UserRegiSsnoUbSchCondiVO;
        }
    }
    
    [MessageContractAttribute(WrapperName="retrieveExistUserCustResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class retrieveExistUserCustResponse
    {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public UserRegiSsnoUbSchResultVO UserRegiSsnoUbSchResultVO;
        
        public retrieveExistUserCustResponse()
        {
        }
        
        public retrieveExistUserCustResponse(UserRegiSsnoUbSchResultVO UserRegiSsnoUbSchResultVO)
        {
            this.UserRegiSsnoUbSchResultVO = UserRegiSsnoUbSchResultVO;
        }
    }
    
    [MessageContractAttribute(WrapperName="retrieveExtUserSvcRoleGoods", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class retrieveExtUserSvcRoleGoodsRequest
    {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public ExtUserSvcRoleGoodsUbSchCondiVO ExtUserSvcRoleGoodsUbSchCondiVO;
        
        public retrieveExtUserSvcRoleGoodsRequest()
        {
        }
        
        public retrieveExtUserSvcRoleGoodsRequest(ExtUserSvcRoleGoodsUbSchCondiVO ExtUserSvcRoleGoodsUbSchCondiVO)
        {
            this.ExtUserSvcRoleGoodsUbSchCondiVO = ExtUserSvcRoleGoodsUbSchCondiVO;
        }
    }
    
    [MessageContractAttribute(WrapperName="retrieveExtUserSvcRoleGoodsResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class retrieveExtUserSvcRoleGoodsResponse
    {
        
        [XmlElementAttribute("ExtUserSvcRoleGoodsUbSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public ExtUserSvcRoleGoodsUbSchResultVO[] ExtUserSvcRoleGoodsUbSchResultVO;
        
        public retrieveExtUserSvcRoleGoodsResponse()
        {
        }
        
        public retrieveExtUserSvcRoleGoodsResponse(ExtUserSvcRoleGoodsUbSchResultVO[] ExtUserSvcRoleGoodsUbSchResultVO)
        {
            this.ExtUserSvcRoleGoodsUbSchResultVO = ExtUserSvcRoleGoodsUbSchResultVO;
        }
    }
    
    [MessageContractAttribute(WrapperName="retrieveUserList", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class retrieveUserListRequest
    {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public UserListsSchCondiVO UserListsSchCondiVO;
        
        public retrieveUserListRequest()
        {
        }
        
        public retrieveUserListRequest(UserListsSchCondiVO UserListsSchCondiVO)
        {
            this.UserListsSchCondiVO = UserListsSchCondiVO;
        }
    }
    
    [MessageContractAttribute(WrapperName="retrieveUserListResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class retrieveUserListResponse
    {
        
        [XmlElementAttribute("UserListsSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public UserListsSchResultVO[] UserListsSchResultVO;
        
        public retrieveUserListResponse()
        {
        }
        
        public retrieveUserListResponse(UserListsSchResultVO[] UserListsSchResultVO)
        {
            this.UserListsSchResultVO = UserListsSchResultVO;
        }
    }
    
    [MessageContractAttribute(WrapperName="assignMgr", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class assignMgrRequest
    {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public UserAskVO UserAskVO;
        
        public assignMgrRequest()
        {
        }
        
        public assignMgrRequest(UserAskVO UserAskVO)
        {
            this.UserAskVO = UserAskVO;
        }
    }
    
    [MessageContractAttribute(WrapperName="assignMgrResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class assignMgrResponse
    {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public AskProcResultVO AskProcResultVO;
        
        public assignMgrResponse()
        {
        }
        
        public assignMgrResponse(AskProcResultVO AskProcResultVO)
        {
            this.AskProcResultVO = AskProcResultVO;
        }
    }
    
    [MessageContractAttribute(WrapperName="applyUserRegiAsk", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class applyUserRegiAskRequest
    {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public UserAskVO UserAskVO;
        
        public applyUserRegiAskRequest()
        {
        }
        
        public applyUserRegiAskRequest(UserAskVO UserAskVO)
        {
            this.UserAskVO = UserAskVO;
        }
    }
    
    [MessageContractAttribute(WrapperName="applyUserRegiAskResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class applyUserRegiAskResponse
    {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public AskProcResultVO AskProcResultVO;
        
        public applyUserRegiAskResponse()
        {
        }
        
        public applyUserRegiAskResponse(AskProcResultVO AskProcResultVO)
        {
            this.AskProcResultVO = AskProcResultVO;
        }
    }

    [MessageContractAttribute(WrapperName="askUserMsg", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class askUserMsgRequest
    {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public UserMsgUbSchResultVO UserMsgUbSchResultVO;
        
        public askUserMsgRequest()
        {
        }
        
        public askUserMsgRequest(UserMsgUbSchResultVO UserMsgUbSchResultVO)
        {
            this.UserMsgUbSchResultVO = UserMsgUbSchResultVO;
        }
    }

    [MessageContractAttribute(WrapperName="altUserAsk", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class altUserAskRequest
    {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public UserAskVO UserAskVO;
        
        public altUserAskRequest()
        {
        }
        
        public altUserAskRequest(UserAskVO UserAskVO)
        {
            this.UserAskVO = UserAskVO;
        }
    }
    
    [MessageContractAttribute(WrapperName="altUserAskResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class altUserAskResponse
    {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public AskProcResultVO AskProcResultVO;
        
        public altUserAskResponse()
        {
        }
        
        public altUserAskResponse(AskProcResultVO AskProcResultVO)
        {
            this.AskProcResultVO = AskProcResultVO;
        }
    }

    [MessageContractAttribute(WrapperName="retrieveUserDetailsResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class retrieveUserDetailsResponse
    {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public UserDetailInqUbSchResultVO UserDetailInqUbSchResultVO;
        
        public retrieveUserDetailsResponse()
        {
        }
        
        public retrieveUserDetailsResponse(UserDetailInqUbSchResultVO UserDetailInqUbSchResultVO)
        {
            this.UserDetailInqUbSchResultVO = UserDetailInqUbSchResultVO;
        }
    }

    [MessageContractAttribute(WrapperName="secesMemberResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class secesMemberResponse
    {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public AskProcResultVO AskProcResultVO;
        
        public secesMemberResponse()
        {
        }
        
        public secesMemberResponse(AskProcResultVO AskProcResultVO)
        {
            this.AskProcResultVO = AskProcResultVO;
        }
    }

    [MessageContractAttribute(WrapperName="issueCertificateResponse", WrapperNamespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", IsWrapped=true)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public partial class issueCertificateResponse
    {
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.userMngt.cumg.bcm.safe.jaldetro/", Order=0)]
        public AskProcResultVO AskProcResultVO;
        
        public issueCertificateResponse()
        {
        }
        
        public issueCertificateResponse(AskProcResultVO AskProcResultVO)
        {
            this.AskProcResultVO = AskProcResultVO;
        }
    }
}
