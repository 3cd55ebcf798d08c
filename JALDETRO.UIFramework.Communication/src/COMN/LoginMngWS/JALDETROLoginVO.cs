namespace JALDETRO.UIFramework.Communication.COMN.LoginMngWS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.cmn.comn.ui.vo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class JALDETROLoginVO : abstractVO {
        
        private string CUST_NMField;
        
        private string USER_IDField;
        
        private string USER_PWDField;
        
        private long USER_REGI_SEQField;
        
        private string USER_TPCDField;
        
        private string USER_TPNMField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CUST_NM {
            get {
                return this.CUST_NMField;
            }
            set {
                this.CUST_NMField = value;
                this.RaisePropertyChanged("CUST_NM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string USER_ID {
            get {
                return this.USER_IDField;
            }
            set {
                this.USER_IDField = value;
                this.RaisePropertyChanged("USER_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string USER_PWD {
            get {
                return this.USER_PWDField;
            }
            set {
                this.USER_PWDField = value;
                this.RaisePropertyChanged("USER_PWD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long USER_REGI_SEQ {
            get {
                return this.USER_REGI_SEQField;
            }
            set {
                this.USER_REGI_SEQField = value;
                this.RaisePropertyChanged("USER_REGI_SEQ");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string USER_TPCD {
            get {
                return this.USER_TPCDField;
            }
            set {
                this.USER_TPCDField = value;
                this.RaisePropertyChanged("USER_TPCD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string USER_TPNM {
            get {
                return this.USER_TPNMField;
            }
            set {
                this.USER_TPNMField = value;
                this.RaisePropertyChanged("USER_TPNM");
            }
        }
    }
}
