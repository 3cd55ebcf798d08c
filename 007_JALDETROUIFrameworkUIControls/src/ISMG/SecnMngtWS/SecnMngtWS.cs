namespace JALDETRO.UIFramework.UI.Controls.ISMG.SecnMngtWS {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PbPecuInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CisecAcInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WrtsDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WrtsDetailInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RissuSkedulDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeriCombiSecFileUpldVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeriCombiSecFileDownldVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrusteeAcInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MngcoAcInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BizmcoAcInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CisecSetupAcInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConvObjSecnVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NtimesDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrestkRedrgtRiDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrestkConvrgtRiDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DivDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StkDetailInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BassetCdSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DtramtSchSecnbyCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecnSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CdSecnResultDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CdSecnDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WbBondSecnDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WbBondSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WrtbXrcDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WrtbXrcPriceChgDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WrtbBondXrcInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecnListVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WrtbDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WrtbDetailInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AmrtCngtcapsecVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OdayRefNationVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondFacevValVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondProfitPartiCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MoggDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrocErlyRedDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondOptionXrcDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PutoptXrcCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CalloptXrcCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XrcObjSecnDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StkRlCbondXrcCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrinDiviredDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondFrateStdVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AtypicalIntPayCondiDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondAfundUsesDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditGrdDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondDtailKacdDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BondDetailInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssucoByNtimesDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CisecAcDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DtramtInfoListVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssucoBasisDocuDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssucoNoissuDnomVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IncpBasisDocuVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IncpInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecnLimitVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SellcoAcInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FundSecnInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FundCustVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CisecDetailInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeriCombiSecFacevValVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecnDepoAlocVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecnBasisDocuDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeriCombiSecRedCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeriCombiSecBassetXrcStdDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeriCombiSecBassetDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeriCombiSecInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecnAbcInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeriCombiSecDetailInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CorpCustInfoVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CorpCustCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GoodsSecnDetailsVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecnRegiSchCondiVO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DefaultVO))]
    public abstract class abstractVO : object, System.ComponentModel.INotifyPropertyChanged {
        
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
                this.RaisePropertyChanged("result");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int page {
            get {
                return this.pageField;
            }
            set {
                this.pageField = value;
                this.RaisePropertyChanged("page");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int pageSize {
            get {
                return this.pageSizeField;
            }
            set {
                this.pageSizeField = value;
                this.RaisePropertyChanged("pageSize");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalRows {
            get {
                return this.totalRowsField;
            }
            set {
                this.totalRowsField = value;
                this.RaisePropertyChanged("totalRows");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int recordState {
            get {
                return this.recordStateField;
            }
            set {
                this.recordStateField = value;
                this.RaisePropertyChanged("recordState");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.secnRegi.vo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PbPecuInfoVO : abstractVO {
        
        private string acnoField;
        
        private string acopnoField;
        
        private string acopseqField;
        
        private string accacdField;
        
        private string accacdNmField;
        
        private string acNmField;
        
        private string acXpresNmField;
        
        private string corpCustnoField;
        
        private string mngcoAcopnoField;
        
        private string mngcoAcopseqField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string acno {
            get {
                return this.acnoField;
            }
            set {
                this.acnoField = value;
                this.RaisePropertyChanged("acno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string acopno {
            get {
                return this.acopnoField;
            }
            set {
                this.acopnoField = value;
                this.RaisePropertyChanged("acopno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string acopseq {
            get {
                return this.acopseqField;
            }
            set {
                this.acopseqField = value;
                this.RaisePropertyChanged("acopseq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string accacd {
            get {
                return this.accacdField;
            }
            set {
                this.accacdField = value;
                this.RaisePropertyChanged("accacd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string accacdNm {
            get {
                return this.accacdNmField;
            }
            set {
                this.accacdNmField = value;
                this.RaisePropertyChanged("accacdNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string acNm {
            get {
                return this.acNmField;
            }
            set {
                this.acNmField = value;
                this.RaisePropertyChanged("acNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string acXpresNm {
            get {
                return this.acXpresNmField;
            }
            set {
                this.acXpresNmField = value;
                this.RaisePropertyChanged("acXpresNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string corpCustno {
            get {
                return this.corpCustnoField;
            }
            set {
                this.corpCustnoField = value;
                this.RaisePropertyChanged("corpCustno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string mngcoAcopno {
            get {
                return this.mngcoAcopnoField;
            }
            set {
                this.mngcoAcopnoField = value;
                this.RaisePropertyChanged("mngcoAcopno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string mngcoAcopseq {
            get {
                return this.mngcoAcopseqField;
            }
            set {
                this.mngcoAcopseqField = value;
                this.RaisePropertyChanged("mngcoAcopseq");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.secnRegi.vo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CisecAcInfoVO : abstractVO {
        
        private BizmcoAcInfoVO[] bizmcoAcInfoVOField;
        
        private MngcoAcInfoVO[] mngcoAcInfoVOField;
        
        private SellcoAcInfoVO[] sellcoAcInfoVOField;
        
        private TrusteeAcInfoVO[] trusteeAcInfoVOField;
        
        private SecnAbcInfoVO[] secnAbcInfoVOField;
        
        private PbPecuInfoVO[] pbPecuInfoVOField;
        
        [System.Xml.Serialization.XmlElementAttribute("bizmcoAcInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public BizmcoAcInfoVO[] bizmcoAcInfoVO {
            get {
                return this.bizmcoAcInfoVOField;
            }
            set {
                this.bizmcoAcInfoVOField = value;
                this.RaisePropertyChanged("bizmcoAcInfoVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mngcoAcInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public MngcoAcInfoVO[] mngcoAcInfoVO {
            get {
                return this.mngcoAcInfoVOField;
            }
            set {
                this.mngcoAcInfoVOField = value;
                this.RaisePropertyChanged("mngcoAcInfoVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sellcoAcInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public SellcoAcInfoVO[] sellcoAcInfoVO {
            get {
                return this.sellcoAcInfoVOField;
            }
            set {
                this.sellcoAcInfoVOField = value;
                this.RaisePropertyChanged("sellcoAcInfoVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("trusteeAcInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        public TrusteeAcInfoVO[] trusteeAcInfoVO {
            get {
                return this.trusteeAcInfoVOField;
            }
            set {
                this.trusteeAcInfoVOField = value;
                this.RaisePropertyChanged("trusteeAcInfoVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("secnAbcInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=4)]
        public SecnAbcInfoVO[] secnAbcInfoVO {
            get {
                return this.secnAbcInfoVOField;
            }
            set {
                this.secnAbcInfoVOField = value;
                this.RaisePropertyChanged("secnAbcInfoVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("pbPecuInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=5)]
        public PbPecuInfoVO[] pbPecuInfoVO {
            get {
                return this.pbPecuInfoVOField;
            }
            set {
                this.pbPecuInfoVOField = value;
                this.RaisePropertyChanged("pbPecuInfoVO");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.secnRegi.vo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BizmcoAcInfoVO : abstractVO {
        
        private string acnoField;
        
        private string acopnoField;
        
        private string acopseqField;
        
        private string accacdField;
        
        private string acNmField;
        
        private string acXpresNmField;
        
        private string corpCustnoField;
        
        private string mngcoAcopnoField;
        
        private string mngcoAcopseqField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string acno {
            get {
                return this.acnoField;
            }
            set {
                this.acnoField = value;
                this.RaisePropertyChanged("acno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string acopno {
            get {
                return this.acopnoField;
            }
            set {
                this.acopnoField = value;
                this.RaisePropertyChanged("acopno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string acopseq {
            get {
                return this.acopseqField;
            }
            set {
                this.acopseqField = value;
                this.RaisePropertyChanged("acopseq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string accacd {
            get {
                return this.accacdField;
            }
            set {
                this.accacdField = value;
                this.RaisePropertyChanged("accacd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string acNm {
            get {
                return this.acNmField;
            }
            set {
                this.acNmField = value;
                this.RaisePropertyChanged("acNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string acXpresNm {
            get {
                return this.acXpresNmField;
            }
            set {
                this.acXpresNmField = value;
                this.RaisePropertyChanged("acXpresNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string corpCustno {
            get {
                return this.corpCustnoField;
            }
            set {
                this.corpCustnoField = value;
                this.RaisePropertyChanged("corpCustno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string mngcoAcopno {
            get {
                return this.mngcoAcopnoField;
            }
            set {
                this.mngcoAcopnoField = value;
                this.RaisePropertyChanged("mngcoAcopno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string mngcoAcopseq {
            get {
                return this.mngcoAcopseqField;
            }
            set {
                this.mngcoAcopseqField = value;
                this.RaisePropertyChanged("mngcoAcopseq");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.secnRegi.vo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MngcoAcInfoVO : abstractVO {
        
        private string acnoField;
        
        private string acopnoField;
        
        private string acopseqField;
        
        private string accacdField;
        
        private string acNmField;
        
        private string acXpresNmField;
        
        private string corpCustnoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string acno {
            get {
                return this.acnoField;
            }
            set {
                this.acnoField = value;
                this.RaisePropertyChanged("acno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string acopno {
            get {
                return this.acopnoField;
            }
            set {
                this.acopnoField = value;
                this.RaisePropertyChanged("acopno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string acopseq {
            get {
                return this.acopseqField;
            }
            set {
                this.acopseqField = value;
                this.RaisePropertyChanged("acopseq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string accacd {
            get {
                return this.accacdField;
            }
            set {
                this.accacdField = value;
                this.RaisePropertyChanged("accacd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string acNm {
            get {
                return this.acNmField;
            }
            set {
                this.acNmField = value;
                this.RaisePropertyChanged("acNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string acXpresNm {
            get {
                return this.acXpresNmField;
            }
            set {
                this.acXpresNmField = value;
                this.RaisePropertyChanged("acXpresNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string corpCustno {
            get {
                return this.corpCustnoField;
            }
            set {
                this.corpCustnoField = value;
                this.RaisePropertyChanged("corpCustno");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.secnRegi.vo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SellcoAcInfoVO : abstractVO {
        
        private string acnoField;
        
        private string acopnoField;
        
        private string acopseqField;
        
        private string accacdField;
        
        private string acNmField;
        
        private string acXpresNmField;
        
        private string altTpcdField;
        
        private string corpCustnoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string acno {
            get {
                return this.acnoField;
            }
            set {
                this.acnoField = value;
                this.RaisePropertyChanged("acno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string acopno {
            get {
                return this.acopnoField;
            }
            set {
                this.acopnoField = value;
                this.RaisePropertyChanged("acopno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string acopseq {
            get {
                return this.acopseqField;
            }
            set {
                this.acopseqField = value;
                this.RaisePropertyChanged("acopseq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string accacd {
            get {
                return this.accacdField;
            }
            set {
                this.accacdField = value;
                this.RaisePropertyChanged("accacd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string acNm {
            get {
                return this.acNmField;
            }
            set {
                this.acNmField = value;
                this.RaisePropertyChanged("acNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string acXpresNm {
            get {
                return this.acXpresNmField;
            }
            set {
                this.acXpresNmField = value;
                this.RaisePropertyChanged("acXpresNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string altTpcd {
            get {
                return this.altTpcdField;
            }
            set {
                this.altTpcdField = value;
                this.RaisePropertyChanged("altTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string corpCustno {
            get {
                return this.corpCustnoField;
            }
            set {
                this.corpCustnoField = value;
                this.RaisePropertyChanged("corpCustno");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/")]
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
}
