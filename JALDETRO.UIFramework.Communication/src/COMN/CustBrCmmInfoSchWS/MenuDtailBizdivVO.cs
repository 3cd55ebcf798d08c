namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.comn.cmm.vo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MenuDtailBizdivVO : abstractVO {
        
        private string bizdivCdField;
        
        private string bizdivNmField;
        
        private string datsSecSetupTpcdField;
        
        private string dtailBizdivCdField;
        
        private string dtailBizdivKacdField;
        
        private string dtailBizdivNmField;
        
        private long menuRegiSeqField;
        
        private string schXuseYnField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizdivCd {
            get {
                return this.bizdivCdField;
            }
            set {
                this.bizdivCdField = value;
                this.RaisePropertyChanged("bizdivCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bizdivNm {
            get {
                return this.bizdivNmField;
            }
            set {
                this.bizdivNmField = value;
                this.RaisePropertyChanged("bizdivNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string datsSecSetupTpcd {
            get {
                return this.datsSecSetupTpcdField;
            }
            set {
                this.datsSecSetupTpcdField = value;
                this.RaisePropertyChanged("datsSecSetupTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtailBizdivCd {
            get {
                return this.dtailBizdivCdField;
            }
            set {
                this.dtailBizdivCdField = value;
                this.RaisePropertyChanged("dtailBizdivCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtailBizdivKacd {
            get {
                return this.dtailBizdivKacdField;
            }
            set {
                this.dtailBizdivKacdField = value;
                this.RaisePropertyChanged("dtailBizdivKacd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dtailBizdivNm {
            get {
                return this.dtailBizdivNmField;
            }
            set {
                this.dtailBizdivNmField = value;
                this.RaisePropertyChanged("dtailBizdivNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long menuRegiSeq {
            get {
                return this.menuRegiSeqField;
            }
            set {
                this.menuRegiSeqField = value;
                this.RaisePropertyChanged("menuRegiSeq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schXuseYn {
            get {
                return this.schXuseYnField;
            }
            set {
                this.schXuseYnField = value;
                this.RaisePropertyChanged("schXuseYn");
            }
        }
    }
}
