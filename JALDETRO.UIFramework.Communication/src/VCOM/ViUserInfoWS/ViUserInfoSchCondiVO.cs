namespace JALDETRO.UIFramework.Communication.VCOM.ViUserInfoWS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bvi.vcom.cmm.vo")]
    public class ViUserInfoSchCondiVO : abstractVO {
        
        private long userRegiSeqField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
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
