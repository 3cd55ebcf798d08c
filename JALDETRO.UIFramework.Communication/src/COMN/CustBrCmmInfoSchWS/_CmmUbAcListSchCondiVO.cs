namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.comn.cmm.vo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CmmUbAcListSchCondiVO : abstractVO {
        
        private string aboliAcIncluYnField;
        
        private string acNmField;
        
        private string accacdField;
        
        private int acopnoField;
        
        private string acopseqField;
        
        private string beginChrtField;
        
        private string bondFirnoField;
        
        private string integFirnoField;
        
        private string invstRegnoField;
        
        private string roleCdField;
        
        private string schTpcdField;
        
        private string stkFirnoField;

        private string svcCdField;
        
        private long userRegiSeqField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aboliAcIncluYn {
            get {
                return this.aboliAcIncluYnField;
            }
            set {
                this.aboliAcIncluYnField = value;
                this.RaisePropertyChanged("aboliAcIncluYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acNm {
            get {
                return this.acNmField;
            }
            set {
                this.acNmField = value;
                this.RaisePropertyChanged("acNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accacd {
            get {
                return this.accacdField;
            }
            set {
                this.accacdField = value;
                this.RaisePropertyChanged("accacd");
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
        public string beginChrt {
            get {
                return this.beginChrtField;
            }
            set {
                this.beginChrtField = value;
                this.RaisePropertyChanged("beginChrt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bondFirno {
            get {
                return this.bondFirnoField;
            }
            set {
                this.bondFirnoField = value;
                this.RaisePropertyChanged("bondFirno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string integFirno {
            get {
                return this.integFirnoField;
            }
            set {
                this.integFirnoField = value;
                this.RaisePropertyChanged("integFirno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string invstRegno {
            get {
                return this.invstRegnoField;
            }
            set {
                this.invstRegnoField = value;
                this.RaisePropertyChanged("invstRegno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string roleCd {
            get {
                return this.roleCdField;
            }
            set {
                this.roleCdField = value;
                this.RaisePropertyChanged("roleCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schTpcd {
            get {
                return this.schTpcdField;
            }
            set {
                this.schTpcdField = value;
                this.RaisePropertyChanged("schTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stkFirno {
            get {
                return this.stkFirnoField;
            }
            set {
                this.stkFirnoField = value;
                this.RaisePropertyChanged("stkFirno");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string svcCd {
            get {
                return this.svcCdField;
            }
            set {
                this.svcCdField = value;
                this.RaisePropertyChanged("svcCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long userRegiSeq {
            get {
                return this.userRegiSeqField;
            }
            set {
                this.userRegiSeqField = value;
                this.RaisePropertyChanged("userRegiSeq");
            }
        }
    }
}
