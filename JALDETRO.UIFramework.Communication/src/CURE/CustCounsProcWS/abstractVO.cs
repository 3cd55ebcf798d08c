namespace JALDETRO.UIFramework.Communication.CURE.CustCounsProcWS {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DefaultVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotientAttcfileVO))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.custRelConfront.cure.bcm.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustConfrontPlanVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VocAttcfileVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VocVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VocListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VocCaltotVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VocCaltotListSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotientVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VocTranscoVO))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.2022")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class abstractVO : INotifyPropertyChanged {
        
        private int resultField;
        
        private int pageField;
        
        private int pageSizeField;
        
        private int totalRowsField;
        
        private int recordStateField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                RaisePropertyChanged("result");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int page {
            get {
                return this.pageField;
            }
            set {
                this.pageField = value;
                RaisePropertyChanged("page");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int pageSize {
            get {
                return this.pageSizeField;
            }
            set {
                this.pageSizeField = value;
                RaisePropertyChanged("pageSize");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalRows {
            get {
                return this.totalRowsField;
            }
            set {
                this.totalRowsField = value;
                RaisePropertyChanged("totalRows");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int recordState {
            get {
                return this.recordStateField;
            }
            set {
                this.recordStateField = value;
                RaisePropertyChanged("recordState");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
