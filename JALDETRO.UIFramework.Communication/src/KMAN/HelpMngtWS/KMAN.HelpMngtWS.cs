namespace JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Xml;
    using System.Xml.Schema;

    /* 프로그램도움말정보저장  Response */
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="savePrgmHelpResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class savePrgmHelpResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DefaultVO DefaultVO;
        
        public savePrgmHelpResponse() {
        }
        
        public savePrgmHelpResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    /* 전사업무지식맵트리검색  Request */
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrieveBizKnowlMenuTree", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveBizKnowlMenuTreeRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BizKnowlMenuVO BizKnowlMenuVO;
        
        public retrieveBizKnowlMenuTreeRequest() {
        }
        
        public retrieveBizKnowlMenuTreeRequest(BizKnowlMenuVO BizKnowlMenuVO) {
            this.BizKnowlMenuVO = BizKnowlMenuVO;
        }
    }
    
    /* 전사업무지식맵트리검색    Response */
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrieveBizKnowlMenuTreeResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveBizKnowlMenuTreeResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [XmlElementAttribute("BizKnowlMenuSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BizKnowlMenuSchResultVO[] BizKnowlMenuSchResultVO;
        
        public retrieveBizKnowlMenuTreeResponse() {
        }
        
        public retrieveBizKnowlMenuTreeResponse(BizKnowlMenuSchResultVO[] BizKnowlMenuSchResultVO) {
            this.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
        }
    }
    
    /* 업무지식맵메뉴등록  Request */
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="registBizKnowlMenu", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class registBizKnowlMenuRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO;
        
        public registBizKnowlMenuRequest() {
        }
        
        public registBizKnowlMenuRequest(BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO) {
            this.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
        }
    }
    
    /* 업무지식메뉴이동  Request */
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="moveBizKnowlMenu", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class moveBizKnowlMenuRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO;
        
        public moveBizKnowlMenuRequest() {
        }
        
        public moveBizKnowlMenuRequest(BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO) {
            this.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
        }
    }
    
    /* 업무지식메뉴이동  Response */
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="moveBizKnowlMenuResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class moveBizKnowlMenuResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DefaultVO DefaultVO;
        
        public moveBizKnowlMenuResponse() {
        }
        
        public moveBizKnowlMenuResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    /* 업무지식맵메뉴삭제  Request */
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="deleteBizKnowlMenu", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class deleteBizKnowlMenuRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [XmlElementAttribute("BizKnowlMenuSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BizKnowlMenuSchResultVO[] BizKnowlMenuSchResultVO;
        
        public deleteBizKnowlMenuRequest() {
        }
        
        public deleteBizKnowlMenuRequest(BizKnowlMenuSchResultVO[] BizKnowlMenuSchResultVO) {
            this.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
        }
    }
    
    /* 업무지식저장 Request */
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="saveBizKnowl", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class saveBizKnowlRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [XmlElementAttribute("BizKnowlVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BizKnowlVO[] BizKnowlVO;
        
        public saveBizKnowlRequest() {
        }
        
        public saveBizKnowlRequest(BizKnowlVO[] BizKnowlVO) {
            this.BizKnowlVO = BizKnowlVO;
        }
    }
    
    /* 업무지식조회 Response */
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrieveBizKnowlResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveBizKnowlResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [XmlElementAttribute("BizKnowlVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BizKnowlVO[] BizKnowlVO;
        
        public retrieveBizKnowlResponse() {
        }
        
        public retrieveBizKnowlResponse(BizKnowlVO[] BizKnowlVO) {
            this.BizKnowlVO = BizKnowlVO;
        }
    }
    
    /* 업무지식메뉴프로그램조회  Request */
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrieveDeptBizKnowlMenuPrgm", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveDeptBizKnowlMenuPrgmRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BizKnowlMenuSchCondiVO BizKnowlMenuSchCondiVO;
        
        public retrieveDeptBizKnowlMenuPrgmRequest() {
        }
        
        public retrieveDeptBizKnowlMenuPrgmRequest(BizKnowlMenuSchCondiVO BizKnowlMenuSchCondiVO) {
            this.BizKnowlMenuSchCondiVO = BizKnowlMenuSchCondiVO;
        }
    }
    
    /* 업무지식메뉴프로그램조회    Response */
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrieveDeptBizKnowlMenuPrgmResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveDeptBizKnowlMenuPrgmResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [XmlElementAttribute("BizKnowlMenuSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BizKnowlMenuSchResultVO[] BizKnowlMenuSchResultVO;
        
        public retrieveDeptBizKnowlMenuPrgmResponse() {
        }
        
        public retrieveDeptBizKnowlMenuPrgmResponse(BizKnowlMenuSchResultVO[] BizKnowlMenuSchResultVO) {
            this.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
        }
    }
    
    /* 프로그램담당자목록조회 Response */
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrieveChargerPrgmListResponse", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class retrieveChargerPrgmListResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [XmlElementAttribute("ChargrPrgmListVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ChargrPrgmListVO[] ChargrPrgmListVO;
        
        public retrieveChargerPrgmListResponse() {
        }
        
        public retrieveChargerPrgmListResponse(ChargrPrgmListVO[] ChargrPrgmListVO) {
            this.ChargrPrgmListVO = ChargrPrgmListVO;
        }
    }
    
    /* 프로그램담당자목록저장 Request */
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="savePrgmChargerList", WrapperNamespace="http://ws.safesys.kman.bcm.safe.jaldetro/", IsWrapped=true)]
    public class savePrgmChargerListRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.safesys.kman.bcm.safe.jaldetro/", Order=0)]
        [XmlElementAttribute("ChargrPrgmListVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ChargrPrgmListVO[] ChargrPrgmListVO;
        
        public savePrgmChargerListRequest() {
        }
        
        public savePrgmChargerListRequest(ChargrPrgmListVO[] ChargrPrgmListVO) {
            this.ChargrPrgmListVO = ChargrPrgmListVO;
        }
    }
}
