namespace JALDETRO.UIFramework.Communication.CUMG.NotientMngtWS {
    using System.Xml.Serialization;

    // 이 코드는 xsd, Version=4.0.30319.34234에서 자동 생성되었습니다.

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.safesys.cumg.bcm.safe.jaldetro/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Exception : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string messageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("message");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.cumg.safesys.vo")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NotiClauseInfoVO : abstractVO {
        
        private NotiClauseMngtSchDetailsVO notiClauseMngtSchDetailsVOField;
        
        private NotiClauseMngtAttcfileVO[] notiClauseMngtAttcfileVOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public NotiClauseMngtSchDetailsVO notiClauseMngtSchDetailsVO {
            get {
                return this.notiClauseMngtSchDetailsVOField;
            }
            set {
                this.notiClauseMngtSchDetailsVOField = value;
                this.RaisePropertyChanged("notiClauseMngtSchDetailsVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("notiClauseMngtAttcfileVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public NotiClauseMngtAttcfileVO[] notiClauseMngtAttcfileVO {
            get {
                return this.notiClauseMngtAttcfileVOField;
            }
            set {
                this.notiClauseMngtAttcfileVOField = value;
                this.RaisePropertyChanged("notiClauseMngtAttcfileVO");
            }
        }
    }
}
