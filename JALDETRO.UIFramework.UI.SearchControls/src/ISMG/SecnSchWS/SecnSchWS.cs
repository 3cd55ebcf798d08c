namespace JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSecnCmmResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public class retrieveSecnCmmResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SecnInfoListsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.SecnInfoListsVO[] SecnInfoListsVO;
        
        public retrieveSecnCmmResponse() {
        }
        
        public retrieveSecnCmmResponse(JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.SecnInfoListsVO[] SecnInfoListsVO) {
            this.SecnInfoListsVO = SecnInfoListsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SMGSecnSchWSPortTypeClient : System.ServiceModel.ClientBase<JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.ISMGSecnSchWSPortType>, JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.ISMGSecnSchWSPortType {
        
        public SMGSecnSchWSPortTypeClient() {
        }
        
        public SMGSecnSchWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SMGSecnSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMGSecnSchWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMGSecnSchWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.retrieveSecnInfoListsResponse JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.ISMGSecnSchWSPortType.retrieveSecnInfoLists(JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.retrieveSecnInfoListsRequest request) {
            return base.Channel.retrieveSecnInfoLists(request);
        }
        
        public JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.SecnInfoListsVO[] retrieveSecnInfoLists(JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.SecnSchSchCondiVO SecnSchSchCondiVO) {
            JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.retrieveSecnInfoListsRequest inValue = new JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.retrieveSecnInfoListsRequest();
            inValue.SecnSchSchCondiVO = SecnSchSchCondiVO;
            JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.retrieveSecnInfoListsResponse retVal = ((JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.ISMGSecnSchWSPortType)(this)).retrieveSecnInfoLists(inValue);
            return retVal.SecnInfoListsVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.retrieveSecnCmmResponse JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.ISMGSecnSchWSPortType.retrieveSecnCmm(JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.retrieveSecnCmmRequest request) {
            return base.Channel.retrieveSecnCmm(request);
        }
        
        public JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.SecnInfoListsVO[] retrieveSecnCmm(JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.SecnSchSchCondiVO SecnSchSchCondiVO) {
            JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.retrieveSecnCmmRequest inValue = new JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.retrieveSecnCmmRequest();
            inValue.SecnSchSchCondiVO = SecnSchSchCondiVO;
            JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.retrieveSecnCmmResponse retVal = ((JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS.ISMGSecnSchWSPortType)(this)).retrieveSecnCmm(inValue);
            return retVal.SecnInfoListsVO;
        }
    }
}
