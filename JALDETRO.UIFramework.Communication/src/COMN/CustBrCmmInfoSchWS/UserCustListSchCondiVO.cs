namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.comn.cmm.vo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UserCustListSchCondiVO : abstractVO {
        
        private string schcondiField;
        
        private string schwdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schcondi {
            get {
                return this.schcondiField;
            }
            set {
                this.schcondiField = value;
                this.RaisePropertyChanged("schcondi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string schwd {
            get {
                return this.schwdField;
            }
            set {
                this.schwdField = value;
                this.RaisePropertyChanged("schwd");
            }
        }
    }
}
