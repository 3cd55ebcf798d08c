namespace JALDETRO.UIFramework.Communication.VCOM.ViUserInfoWS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bvi.vcom.cmm.vo")]
    public class ViUserInfoVO : abstractVO {
        
        private string bizAgentCdField;
        
        private string bizAgentNmField;
        
        private string corpViCustNmField;
        
        private long corpViCustnoField;
        
        private string gpCdField;
        
        private string gpNmField;
        
        private string icCdField;

        private string icNmField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string bizAgentCd {
            get {
                return this.bizAgentCdField;
            }
            set {
                this.bizAgentCdField = value;
                this.RaisePropertyChanged("bizAgentCd");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string bizAgentNm {
            get {
                return this.bizAgentNmField;
            }
            set {
                this.bizAgentNmField = value;
                this.RaisePropertyChanged("bizAgentNm");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string corpViCustNm {
            get {
                return this.corpViCustNmField;
            }
            set {
                this.corpViCustNmField = value;
                this.RaisePropertyChanged("corpViCustNm");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public long corpViCustno {
            get {
                return this.corpViCustnoField;
            }
            set {
                this.corpViCustnoField = value;
                this.RaisePropertyChanged("corpViCustno");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string gpCd {
            get {
                return this.gpCdField;
            }
            set {
                this.gpCdField = value;
                this.RaisePropertyChanged("gpCd");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string gpNm {
            get {
                return this.gpNmField;
            }
            set {
                this.gpNmField = value;
                this.RaisePropertyChanged("gpNm");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string icCd {
            get {
                return this.icCdField;
            }
            set {
                this.icCdField = value;
                this.RaisePropertyChanged("icCd");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string icNm {
            get {
                return this.icNmField;
            }
            set {
                this.icNmField = value;
                this.RaisePropertyChanged("icNm");
            }
        }
    }
}
