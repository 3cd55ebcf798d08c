namespace JALDETRO.UIFramework.Communication.COMN.ConvAuthWS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.cmn.comn.ui.vo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConvAuthAccessLogReqVO : abstractVO {
        
        private string btnContentField;
        
        private string btnNmField;
        
        private string btnTypeCdField;
        
        private string prgmIdField;
        
        private string rqDtField;
        
        private long seqField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string btnContent {
            get {
                return this.btnContentField;
            }
            set {
                this.btnContentField = value;
                this.RaisePropertyChanged("btnContent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string btnNm {
            get {
                return this.btnNmField;
            }
            set {
                this.btnNmField = value;
                this.RaisePropertyChanged("btnNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string btnTypeCd {
            get {
                return this.btnTypeCdField;
            }
            set {
                this.btnTypeCdField = value;
                this.RaisePropertyChanged("btnTypeCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmId {
            get {
                return this.prgmIdField;
            }
            set {
                this.prgmIdField = value;
                this.RaisePropertyChanged("prgmId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rqDt {
            get {
                return this.rqDtField;
            }
            set {
                this.rqDtField = value;
                this.RaisePropertyChanged("rqDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
                this.RaisePropertyChanged("seq");
            }
        }
    }
}
