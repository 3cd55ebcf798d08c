namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.comn.cmm.vo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UserMenuListSchResultVO : abstractVO {
        
        private MenuDtailBizdivVO[] menuDtailBizdivVOField;
        
        private MenuPrgmVO[] menuPrgmVOField;
        
        private MenuSvcRoleVO[] menuSvcRoleVOField;
        
        [System.Xml.Serialization.XmlElementAttribute("menuDtailBizdivVO", IsNullable=true, Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MenuDtailBizdivVO[] menuDtailBizdivVO {
            get {
                return this.menuDtailBizdivVOField;
            }
            set {
                this.menuDtailBizdivVOField = value;
                this.RaisePropertyChanged("menuDtailBizdivVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("menuPrgmVO", IsNullable=true, Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MenuPrgmVO[] menuPrgmVO {
            get {
                return this.menuPrgmVOField;
            }
            set {
                this.menuPrgmVOField = value;
                this.RaisePropertyChanged("menuPrgmVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("menuSvcRoleVO", IsNullable=true, Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MenuSvcRoleVO[] menuSvcRoleVO {
            get {
                return this.menuSvcRoleVOField;
            }
            set {
                this.menuSvcRoleVOField = value;
                this.RaisePropertyChanged("menuSvcRoleVO");
            }
        }
    }
}
