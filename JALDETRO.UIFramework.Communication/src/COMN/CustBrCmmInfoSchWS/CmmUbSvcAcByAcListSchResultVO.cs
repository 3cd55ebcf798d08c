namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.comn.cmm.vo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CmmUbSvcAcByAcListSchResultVO : abstractVO {
        
        private string acNmField;
        
        private string accacdField;
        
        private string accacdNmField;
        
        private int acopnoField;
        
        private string acopseqField;
        
        private string bondFirnoField;
        
        private string integFirnoField;
        
        private string stkFirnoField;
        
        private string transResultCdField;
        
        private string transResultMsgField;
        
        private string userMsgCdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acNm {
            get {
                return this.acNmField;
            }
            set {
                this.acNmField = value;
                this.RaisePropertyChanged("acNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accacd {
            get {
                return this.accacdField;
            }
            set {
                this.accacdField = value;
                this.RaisePropertyChanged("accacd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accacdNm {
            get {
                return this.accacdNmField;
            }
            set {
                this.accacdNmField = value;
                this.RaisePropertyChanged("accacdNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int acopno {
            get {
                return this.acopnoField;
            }
            set {
                this.acopnoField = value;
                this.RaisePropertyChanged("acopno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acopseq {
            get {
                return this.acopseqField;
            }
            set {
                this.acopseqField = value;
                this.RaisePropertyChanged("acopseq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bondFirno {
            get {
                return this.bondFirnoField;
            }
            set {
                this.bondFirnoField = value;
                this.RaisePropertyChanged("bondFirno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string integFirno {
            get {
                return this.integFirnoField;
            }
            set {
                this.integFirnoField = value;
                this.RaisePropertyChanged("integFirno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stkFirno {
            get {
                return this.stkFirnoField;
            }
            set {
                this.stkFirnoField = value;
                this.RaisePropertyChanged("stkFirno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string transResultCd {
            get {
                return this.transResultCdField;
            }
            set {
                this.transResultCdField = value;
                this.RaisePropertyChanged("transResultCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string transResultMsg {
            get {
                return this.transResultMsgField;
            }
            set {
                this.transResultMsgField = value;
                this.RaisePropertyChanged("transResultMsg");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userMsgCd {
            get {
                return this.userMsgCdField;
            }
            set {
                this.userMsgCdField = value;
                this.RaisePropertyChanged("userMsgCd");
            }
        }
    }
}
