namespace JALDETRO.UIFramework.Communication.CUMG.NotientMngtWS {
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("NotiClauseInfoVO", Namespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", IsNullable=false)]
    public partial class NotiClauseInfoVO {
        
        private NotiClauseRegiVO notiClauseRegiBVoField;
        
        private NotiClauseMngtAttcfileVO[] notiClauseMngtAttcfileListField;
        
        private NotiClauseMngtHistVO[] notiClauseMngtHistVOListField;
        
        private NotiClauseSchdulHistVO[] notiClauseSchdulHistBVoListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NotiClauseRegiVO NotiClauseRegiBVo {
            get {
                return this.notiClauseRegiBVoField;
            }
            set {
                this.notiClauseRegiBVoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("NotiClauseMngtAttcfileVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public NotiClauseMngtAttcfileVO[] NotiClauseMngtAttcfileList {
            get {
                return this.notiClauseMngtAttcfileListField;
            }
            set {
                this.notiClauseMngtAttcfileListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("NotiClauseMngtHistVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public NotiClauseMngtHistVO[] NotiClauseMngtHistVOList {
            get {
                return this.notiClauseMngtHistVOListField;
            }
            set {
                this.notiClauseMngtHistVOListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("NotiClauseSchdulHistVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public NotiClauseSchdulHistVO[] NotiClauseSchdulHistBVoList {
            get {
                return this.notiClauseSchdulHistBVoListField;
            }
            set {
                this.notiClauseSchdulHistBVoListField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("NotiClauseSchdulHistVO", Namespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", IsNullable=false)]
    public partial class NotiClauseSchdulHistVO {
        
        private string notiClausNoField;
        
        private int notiClausSchNoField;
        
        private string notiSchStCdField;
        
        private bool notiSchStCdFieldSpecified;
        
        private System.DateTime notiSchTimeField;
        
        private bool notiSchTimeFieldSpecified;
        
        private string notiSchLProcessStsField;
        
        private string notiSchDProcessStsField;
        
        private System.DateTime registDtmField;
        
        private bool registDtmFieldSpecified;
        
        private string registEmpNoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NotiClausNo {
            get {
                return this.notiClausNoField;
            }
            set {
                this.notiClausNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NotiClausSchNo {
            get {
                return this.notiClausSchNoField;
            }
            set {
                this.notiClausSchNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NotiSchStCd {
            get {
                return this.notiSchStCdField;
            }
            set {
                this.notiSchStCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotiSchStCdSpecified {
            get {
                return this.notiSchStCdFieldSpecified;
            }
            set {
                this.notiSchStCdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="time")]
        public System.DateTime NotiSchTime {
            get {
                return this.notiSchTimeField;
            }
            set {
                this.notiSchTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotiSchTimeSpecified {
            get {
                return this.notiSchTimeFieldSpecified;
            }
            set {
                this.notiSchTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NotiSchLProcessSts {
            get {
                return this.notiSchLProcessStsField;
            }
            set {
                this.notiSchLProcessStsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NotiSchDProcessSts {
            get {
                return this.notiSchDProcessStsField;
            }
            set {
                this.notiSchDProcessStsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime RegistDtm {
            get {
                return this.registDtmField;
            }
            set {
                this.registDtmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RegistDtmSpecified {
            get {
                return this.registDtmFieldSpecified;
            }
            set {
                this.registDtmFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RegistEmpNo {
            get {
                return this.registEmpNoField;
            }
            set {
                this.registEmpNoField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("NotiClauseMngtHistVO", Namespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", IsNullable=false)]
    public partial class NotiClauseMngtHistVO {
        
        private string notiClausNoField;
        
        private int notiClausSchNoField;
        
        private short notiClausSeqField;
        
        private string notiClausStCdField;
        
        private string notiClausStReasnField;
        
        private string notiClausStEtcField;
        
        private System.DateTime registDtmField;
        
        private string registEmpNoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NotiClausNo {
            get {
                return this.notiClausNoField;
            }
            set {
                this.notiClausNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NotiClausSchNo {
            get {
                return this.notiClausSchNoField;
            }
            set {
                this.notiClausSchNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short NotiClausSeq {
            get {
                return this.notiClausSeqField;
            }
            set {
                this.notiClausSeqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NotiClausStCd {
            get {
                return this.notiClausStCdField;
            }
            set {
                this.notiClausStCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NotiClausStReasn {
            get {
                return this.notiClausStReasnField;
            }
            set {
                this.notiClausStReasnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NotiClausStEtc {
            get {
                return this.notiClausStEtcField;
            }
            set {
                this.notiClausStEtcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime RegistDtm {
            get {
                return this.registDtmField;
            }
            set {
                this.registDtmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RegistEmpNo {
            get {
                return this.registEmpNoField;
            }
            set {
                this.registEmpNoField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("NotiClauseMngtAttcfileVO", Namespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", IsNullable=false)]
    public partial class NotiClauseMngtAttcfileVO {
        
        private string notiClausNoField;
        
        private int notiClausSchNoField;
        
        private short notifySeqField;
        
        private short attcSeqField;
        
        private string fileNameField;
        
        private string fileLocNameIdField;
        
        private System.DateTime registDtmField;
        
        private bool registDtmFieldSpecified;
        
        private string registEmpNoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NotiClausNo {
            get {
                return this.notiClausNoField;
            }
            set {
                this.notiClausNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NotiClausSchNo {
            get {
                return this.notiClausSchNoField;
            }
            set {
                this.notiClausSchNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short NotifySeq {
            get {
                return this.notifySeqField;
            }
            set {
                this.notifySeqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short AttcSeq {
            get {
                return this.attcSeqField;
            }
            set {
                this.attcSeqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FileLocNameId {
            get {
                return this.fileLocNameIdField;
            }
            set {
                this.fileLocNameIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime RegistDtm {
            get {
                return this.registDtmField;
            }
            set {
                this.registDtmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RegistDtmSpecified {
            get {
                return this.registDtmFieldSpecified;
            }
            set {
                this.registDtmFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RegistEmpNo {
            get {
                return this.registEmpNoField;
            }
            set {
                this.registEmpNoField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("NotiClauseRegiVO", Namespace="http://ws.safesys.cumg.bcm.safe.jaldetro/", IsNullable=false)]
    public partial class NotiClauseRegiVO {
        
        private string notiClausNoField;
        
        private string pFileNoField;
        
        private string pLinkON_OFFYnField;
        
        private string custFnameField;
        
        private string custLnameField;
        
        private string notiTypCdField;
        
        private System.DateTime ntfyDtField;
        
        private bool ntfyDtFieldSpecified;
        
        private string nmPrsField;
        
        private string hpTelNoField;
        
        private string notiFnameField;
        
        private string notiLnameField;
        
        private int notiClausSchNoField;
        
        private string notiClausStCdField;
        
        private string notiClausStReasnField;
        
        private string confrimCodeField;
        
        private string notiClausStEtcField;
        
        private System.DateTime registDtmField;
        
        private string registEmpNoField;
        
        private System.DateTime amendDtmField;
        
        private bool amendDtmFieldSpecified;
        
        private string amendEmpNoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NotiClausNo {
            get {
                return this.notiClausNoField;
            }
            set {
                this.notiClausNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PFileNo {
            get {
                return this.pFileNoField;
            }
            set {
                this.pFileNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PLinkON_OFFYn {
            get {
                return this.pLinkON_OFFYnField;
            }
            set {
                this.pLinkON_OFFYnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CustFname {
            get {
                return this.custFnameField;
            }
            set {
                this.custFnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CustLname {
            get {
                return this.custLnameField;
            }
            set {
                this.custLnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NotiTypCd {
            get {
                return this.notiTypCdField;
            }
            set {
                this.notiTypCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime NtfyDt {
            get {
                return this.ntfyDtField;
            }
            set {
                this.ntfyDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NtfyDtSpecified {
            get {
                return this.ntfyDtFieldSpecified;
            }
            set {
                this.ntfyDtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NmPrs {
            get {
                return this.nmPrsField;
            }
            set {
                this.nmPrsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HpTelNo {
            get {
                return this.hpTelNoField;
            }
            set {
                this.hpTelNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NotiFname {
            get {
                return this.notiFnameField;
            }
            set {
                this.notiFnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NotiLname {
            get {
                return this.notiLnameField;
            }
            set {
                this.notiLnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NotiClausSchNo {
            get {
                return this.notiClausSchNoField;
            }
            set {
                this.notiClausSchNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NotiClausStCd {
            get {
                return this.notiClausStCdField;
            }
            set {
                this.notiClausStCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NotiClausStReasn {
            get {
                return this.notiClausStReasnField;
            }
            set {
                this.notiClausStReasnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConfrimCode {
            get {
                return this.confrimCodeField;
            }
            set {
                this.confrimCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NotiClausStEtc {
            get {
                return this.notiClausStEtcField;
            }
            set {
                this.notiClausStEtcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime RegistDtm {
            get {
                return this.registDtmField;
            }
            set {
                this.registDtmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RegistEmpNo {
            get {
                return this.registEmpNoField;
            }
            set {
                this.registEmpNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime AmendDtm {
            get {
                return this.amendDtmField;
            }
            set {
                this.amendDtmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmendDtmSpecified {
            get {
                return this.amendDtmFieldSpecified;
            }
            set {
                this.amendDtmFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AmendEmpNo {
            get {
                return this.amendEmpNoField;
            }
            set {
                this.amendEmpNoField = value;
            }
        }
    }
}
