namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.comn.cmm.vo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StaffListSchResultVO : abstractVO {
        
        private string empNmField;
        
        private string empnoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string empNm {
            get {
                return this.empNmField;
            }
            set {
                this.empNmField = value;
                this.RaisePropertyChanged("empNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string empno {
            get {
                return this.empnoField;
            }
            set {
                this.empnoField = value;
                this.RaisePropertyChanged("empno");
            }
        }
    }
}
