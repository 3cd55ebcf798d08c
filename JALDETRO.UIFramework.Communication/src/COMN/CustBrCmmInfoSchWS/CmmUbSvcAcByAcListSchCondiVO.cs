namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.comn.cmm.vo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CmmUbSvcAcByAcListSchCondiVO : abstractVO {
        
        private string acNmField;
        
        private string accacdField;
        
        private int acopnoField;
        
        private string acopseqField;
        
        private string invstRegnoField;
        
        private string schResultUnitTpcdField;
        
        private string svcCdField;
        
        private string[] svcCdArrangField;
        
        private string[] svcRoleCdField;
        
        private string tmnStopAcSchYnField;
        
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
        public int acopno {
            get {
                return this.acopnoField;
            }
            set {
                this.acopnoField = value;
                this.RaisePropertyChanged("acopno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acopseq {
            get {
                return this.acopseqField;
            }
            set {
                this.acopseqField = value;
                this.RaisePropertyChanged("acopseq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string invstRegno {
            get {
                return this.invstRegnoField;
            }
            set {
                this.invstRegnoField = value;
                this.RaisePropertyChanged("invstRegno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schResultUnitTpcd {
            get {
                return this.schResultUnitTpcdField;
            }
            set {
                this.schResultUnitTpcdField = value;
                this.RaisePropertyChanged("schResultUnitTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string svcCd {
            get {
                return this.svcCdField;
            }
            set {
                this.svcCdField = value;
                this.RaisePropertyChanged("svcCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("svcCdArrang", IsNullable=true, Order=7, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] svcCdArrang {
            get {
                return this.svcCdArrangField;
            }
            set {
                this.svcCdArrangField = value;
                this.RaisePropertyChanged("svcCdArrang");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("svcRoleCd", IsNullable=true, Order=8, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] svcRoleCd {
            get {
                return this.svcRoleCdField;
            }
            set {
                this.svcRoleCdField = value;
                this.RaisePropertyChanged("svcRoleCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tmnStopAcSchYn {
            get {
                return this.tmnStopAcSchYnField;
            }
            set {
                this.tmnStopAcSchYnField = value;
                this.RaisePropertyChanged("tmnStopAcSchYn");
            }
        }
    }
}
