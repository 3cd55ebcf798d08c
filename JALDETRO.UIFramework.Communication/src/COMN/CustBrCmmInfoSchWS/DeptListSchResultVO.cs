namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.comn.cmm.vo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeptListSchResultVO : abstractVO {
        
        private string sectNmField;
        
        private string sectNoField;
        
        private string teamNmField;
        
        private string teamNoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sectNm {
            get {
                return this.sectNmField;
            }
            set {
                this.sectNmField = value;
                this.RaisePropertyChanged("sectNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sectNo {
            get {
                return this.sectNoField;
            }
            set {
                this.sectNoField = value;
                this.RaisePropertyChanged("sectNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string teamNm {
            get {
                return this.teamNmField;
            }
            set {
                this.teamNmField = value;
                this.RaisePropertyChanged("teamNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string teamNo {
            get {
                return this.teamNoField;
            }
            set {
                this.teamNoField = value;
                this.RaisePropertyChanged("teamNo");
            }
        }
    }
}
