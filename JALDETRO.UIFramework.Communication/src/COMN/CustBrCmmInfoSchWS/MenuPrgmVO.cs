namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.comn.cmm.vo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MenuPrgmVO : abstractVO {
        
        private string menuDescField;
        
        private string menuNmField;
        
        private long menuRegiSeqField;
        
        private string menuTpcdField;
        
        private string prgmIdField;
        
        private string prgmNmField;
        
        private string prgmShortNoField;
        
        private long upMenuRegiSeqField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string menuDesc {
            get {
                return this.menuDescField;
            }
            set {
                this.menuDescField = value;
                this.RaisePropertyChanged("menuDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string menuNm {
            get {
                return this.menuNmField;
            }
            set {
                this.menuNmField = value;
                this.RaisePropertyChanged("menuNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long menuRegiSeq {
            get {
                return this.menuRegiSeqField;
            }
            set {
                this.menuRegiSeqField = value;
                this.RaisePropertyChanged("menuRegiSeq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string menuTpcd {
            get {
                return this.menuTpcdField;
            }
            set {
                this.menuTpcdField = value;
                this.RaisePropertyChanged("menuTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmId {
            get {
                return this.prgmIdField;
            }
            set {
                this.prgmIdField = value;
                this.RaisePropertyChanged("prgmId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmNm {
            get {
                return this.prgmNmField;
            }
            set {
                this.prgmNmField = value;
                this.RaisePropertyChanged("prgmNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prgmShortNo {
            get {
                return this.prgmShortNoField;
            }
            set {
                this.prgmShortNoField = value;
                this.RaisePropertyChanged("prgmShortNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long upMenuRegiSeq {
            get {
                return this.upMenuRegiSeqField;
            }
            set {
                this.upMenuRegiSeqField = value;
                this.RaisePropertyChanged("upMenuRegiSeq");
            }
        }
    }
}
