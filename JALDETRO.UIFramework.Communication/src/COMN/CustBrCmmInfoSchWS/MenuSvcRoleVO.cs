namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.comn.cmm.vo")]
    public class MenuSvcRoleVO : abstractVO
    {
        private long menuRegiSeqField;
        
        private long custnoField;
        
        private string svcCdField;
        
        private string svcNmField;
        
        private string svcRoleCdField;
        
        private string svcRoleNmField;
        
        private string svcUseLimitTpcdField;
        
        private string apprvTpcdField;
        
        private int stimeUseImpossRoleGroupNoField;
        
        private string datsSecuSetupTpcdField;
        
        private string dupSvcRoleOptYnField;
        
        private MenuSvcRoleAcVO[] menuSvcRoleAcVOField;
        
        private MenuSvcRoleGoodsVO[] menuSvcRoleGoodsVOField;
        
        public AccountTCollection ConvertToAccountCollection() {
            AccountTCollection accounts = new AccountTCollection();
            foreach (MenuSvcRoleAcVO account in this.menuSvcRoleAcVO ?? new MenuSvcRoleAcVO[0]) {
                accounts.Add(new AccountT() {
                    Acopno = account.acopno.ToString(),
                    Acopseq = account.acopseq,
                    Accacd = account.accacd,
                    AccountName = account.acNm
                });
            }
            return accounts;
        }
        
        public string DisplayServiceRoleName {
            get {
                return this.svcNm + " - " + this.svcRoleNm;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public long menuRegiSeq {
            get {
                return this.menuRegiSeqField;
            }
            set {
                this.menuRegiSeqField = value;
                RaisePropertyChanged("menuRegiSeq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public long custno {
            get {
                return this.custnoField;
            }
            set {
                this.custnoField = value;
                RaisePropertyChanged("custno");
            }
        }
        
        /// <summary>
        /// 서비스ID|
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string svcCd {
            get {
                return this.svcCdField;
            }
            set {
                this.svcCdField = value;
                RaisePropertyChanged("svcCd");
            }
        }
        
        /// <summary>
        /// 서비스명|
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string svcNm {
            get {
                return this.svcNmField;
            }
            set {
                this.svcNmField = value;
                RaisePropertyChanged("svcNm");
            }
        }
        
        /// <summary>
        /// 서비스역할ID|
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string svcRoleCd {
            get {
                return this.svcRoleCdField;
            }
            set {
                this.svcRoleCdField = value;
                RaisePropertyChanged("svcRoleCd");
            }
        }
        
        /// <summary>
        /// 서비스역할명|
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string svcRoleNm {
            get {
                return this.svcRoleNmField;
            }
            set {
                this.svcRoleNmField = value;
                RaisePropertyChanged("svcRoleNm");
            }
        }
        
        /// <summary>
        /// |서비스사용제한구분코드
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string svcUseLimitTpcd {
            get {
                return this.svcUseLimitTpcdField;
            }
            set {
                this.svcUseLimitTpcdField = value;
                RaisePropertyChanged("svcUseLimitTpcd");
            }
        }
        
        /// <summary>
        /// 승인구분코드
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string apprvTpcd {
            get {
                return this.apprvTpcdField;
            }
            set {
                this.apprvTpcdField = value;
                RaisePropertyChanged("apprvTpcd");
            }
        }
        
        /// <summary>
        /// |종목사용불가역할그룹번호|
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public int stimeUseImpossRoleGroupNo {
            get {
                return this.stimeUseImpossRoleGroupNoField;
            }
            set {
                this.stimeUseImpossRoleGroupNoField = value;
                RaisePropertyChanged("stimeUseImpossRoleGroupNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string datsSecuSetupTpcd {
            get {
                return this.datsSecuSetupTpcdField;
            }
            set {
                this.datsSecuSetupTpcdField = value;
                RaisePropertyChanged("datsSecuSetupTpcd");
            }
        }
        
        /// <summary>
        /// |중복역할선택여부|
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string dupSvcRoleOptYn {
            get {
                return this.dupSvcRoleOptYnField;
            }
            set {
                this.dupSvcRoleOptYnField = value;
                RaisePropertyChanged("dupSvcRoleOptYn");
            }
        }
        
        /// <summary>
        /// 고객별메뉴서비스역할 계좌VO
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("menuSvcRoleAcVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=11)]
        public MenuSvcRoleAcVO[] menuSvcRoleAcVO {
            get {
                return this.menuSvcRoleAcVOField;
            }
            set {
                this.menuSvcRoleAcVOField = value;
                RaisePropertyChanged("menuSvcRoleAcVO");
            }
        }
        
        /// <summary>
        /// 고객별메뉴서비스역할 상품VO
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("menuSvcRoleGoodsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=12)]
        public MenuSvcRoleGoodsVO[] menuSvcRoleGoodsVO {
            get {
                return this.menuSvcRoleGoodsVOField;
            }
            set {
                this.menuSvcRoleGoodsVOField = value;
                RaisePropertyChanged("menuSvcRoleGoodsVO");
            }
        }
    }
}
