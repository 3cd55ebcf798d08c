namespace JALDETRO.UIFramework.UI.Controls.ISMG.SecnMngtWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.secnRegi.vo")]
    public class FundCustVO : abstractVO {
        
        private string issucoCustnoField;
        
        private string founNationCdField;
        
        private string resiNationCdField;
        
        private string legFormCdField;
        
        private string repSecnNmField;
        
        private string legFormLocTpcdField;
        
        private string engCustNmField;
        
        private string engLegFormNmField;
        
        private string articlsEngNmEynField;
        
        private string biznoField;
        
        private string corpRegnoField;
        
        private string ceoNmField;
        
        private string homepAddrField;
        
        private string pubancMediaNmField;
        
        private string custXtinDtField;
        
        private string founDtField;
        
        private string contiDeadlnDtField;
        
        private string fnafStcdField;
        
        private string fnafStatusChgDtField;
        
        private string agOrgTpcdField;
        
        private string faceTpcdField;
        
        private double pvalField;
        
        private string curCdField;
        
        private string setaccMmddField;
        
        private long setaccCycleTermsField;
        
        private string setaccCycleUnitCdField;
        
        private string rostCloseTermTpcdField;
        
        private long rostCloseTermsField;
        
        private string rostCloseTermUnitCdField;
        
        private double issuSchdStkqtyField;
        
        private string regiOrgTpcdField;
        
        private string noholdPrmsYnField;
        
        private string stkOutrLimitYnField;
        
        private string noissuDnomEynField;
        
        private string ocrNoField;
        
        private string custChargrNoField;
        
        private string realnmCfmDtField;
        
        private string indtpClsfNoField;
        
        private string custSortNoField;
        
        private string fundCustYnField;
        
        private string fundCustnoField;
        
        private string fundCdField;
        
        private string befFundCdField;
        
        private string selpFundCdField;
        
        private string mngcoAcopnoField;
        
        private string mngcoAcopseqField;
        
        private string mngcoAcnoField;
        
        private string mngcoAcNmField;
        
        private string mngcoCorpCustnoField;
        
        private string trusteeAcopnoField;
        
        private string trusteeAcopseqField;
        
        private string trusteeAccacdField;
        
        private string trusteeAcnoField;
        
        private string trusteeAcClsfNmField;
        
        private string trusteeAcNmField;
        
        private string bizmcoAcopnoField;
        
        private string bizmcoAcopseqField;
        
        private string bizmcoAcnoField;
        
        private string bizmcoAcNmField;
        
        private string bizmcoCorpCustnoField;
        
        private string invstadCustAcopnoField;
        
        private string invstadCustAcopseqField;
        
        private string invstadCustAcnoField;
        
        private string invstadCustAcNmField;
        
        private string invstadFeePaymAcopnoField;
        
        private string invstadFeePaymAcopseqField;
        
        private string invstadFeePaymAcnoField;
        
        private string invstadFeePaymAcNmField;
        
        private string fssfundnoField;
        
        private string asscNoField;
        
        private string fundInvstTpcdField;
        
        private string benerSortCdField;
        
        private string fundTpcdField;
        
        private string recuWhcdField;
        
        private string addtpTpcdField;
        
        private string openendTpcdField;
        
        private string etfKacdField;
        
        private string etfAssetTpcdField;
        
        private string etfChaseIndexIsinField;
        
        private string etfChaseIndexKorSecnNmField;
        
        private double cuPerStkqtyField;
        
        private string paymFormTpcdField;
        
        private string swapMatcYnField;
        
        private string holdTermTaxaYnField;
        
        private long setaNtimesField;
        
        private string prcpPrsvYnField;
        
        private string ofundYnField;
        
        private string diffDivYnField;
        
        private string solePplcmtYnField;
        
        private string setupDtField;
        
        private string xpitDtField;
        
        private string stypeYnField;
        
        private string momtpTpcdField;
        
        private string convtpYnField;
        
        private double stkAdmsRatioField;
        
        private string invstAreaTpcdField;
        
        private string trtaxXmptYnField;
        
        private string endowKacdField;
        
        private string firstSetaccDtField;
        
        private long acntsTermsField;
        
        private string rostMngtAcopnoField;
        
        private string rostMngtAcopseqField;
        
        private string rostMngtAcnoField;
        
        private string rostMngtAcNmField;
        
        private string apliLawTpcdField;
        
        private string aprvYnField;
        
        private string workStatusField;
        
        private string firstRegDtField;
        
        private string invstCoZipField;
        
        private string invstCoAbcAddrField;
        
        private string invstCoDetailAddrField;
        
        private string telAreaNoField;
        
        private string telanoField;
        
        private string telSvcNoField;
        
        private string faxAreaNoField;
        
        private string faxanoField;
        
        private string faxSvcNoField;
        
        private string altDtField;
        
        private string altRsnContentField;
        
        private string modfPossYnField;
        
        private string pbPecuAcopnoField;
        
        private string pbPecuAcopseqField;
        
        private string pbPecuAccacdField;
        
        private string pbPecuAcNmField;
        
        private string postagtAcInfoField;
        
        private string postagtAcopnoField;
        
        private string n1vicebizmcoacopnoField;
        
        private string n1vicebizmcoacopseqField;
        
        private string n1vicebizmconmField;
        
        private string n2vicebizmcoacopnoField;
        
        private string n2vicebizmcoacopseqField;
        
        private string n2vicebizmconmField;
        
        private string ovsNotxAplyYnField;
        
        private string mltClassYnField;
        
        private double acuPerAmtField;
        
        private string pfmfeePayObjYnField;
        
        private string asscFundNoField;
        
        private string issurMngtAcopRqYnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string issucoCustno {
            get {
                return this.issucoCustnoField;
            }
            set {
                this.issucoCustnoField = value;
                this.RaisePropertyChanged("issucoCustno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string founNationCd {
            get {
                return this.founNationCdField;
            }
            set {
                this.founNationCdField = value;
                this.RaisePropertyChanged("founNationCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string resiNationCd {
            get {
                return this.resiNationCdField;
            }
            set {
                this.resiNationCdField = value;
                this.RaisePropertyChanged("resiNationCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string legFormCd {
            get {
                return this.legFormCdField;
            }
            set {
                this.legFormCdField = value;
                this.RaisePropertyChanged("legFormCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string repSecnNm {
            get {
                return this.repSecnNmField;
            }
            set {
                this.repSecnNmField = value;
                this.RaisePropertyChanged("repSecnNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string legFormLocTpcd {
            get {
                return this.legFormLocTpcdField;
            }
            set {
                this.legFormLocTpcdField = value;
                this.RaisePropertyChanged("legFormLocTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string engCustNm {
            get {
                return this.engCustNmField;
            }
            set {
                this.engCustNmField = value;
                this.RaisePropertyChanged("engCustNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string engLegFormNm {
            get {
                return this.engLegFormNmField;
            }
            set {
                this.engLegFormNmField = value;
                this.RaisePropertyChanged("engLegFormNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string articlsEngNmEyn {
            get {
                return this.articlsEngNmEynField;
            }
            set {
                this.articlsEngNmEynField = value;
                this.RaisePropertyChanged("articlsEngNmEyn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string bizno {
            get {
                return this.biznoField;
            }
            set {
                this.biznoField = value;
                this.RaisePropertyChanged("bizno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string corpRegno {
            get {
                return this.corpRegnoField;
            }
            set {
                this.corpRegnoField = value;
                this.RaisePropertyChanged("corpRegno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string ceoNm {
            get {
                return this.ceoNmField;
            }
            set {
                this.ceoNmField = value;
                this.RaisePropertyChanged("ceoNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string homepAddr {
            get {
                return this.homepAddrField;
            }
            set {
                this.homepAddrField = value;
                this.RaisePropertyChanged("homepAddr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string pubancMediaNm {
            get {
                return this.pubancMediaNmField;
            }
            set {
                this.pubancMediaNmField = value;
                this.RaisePropertyChanged("pubancMediaNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public string custXtinDt {
            get {
                return this.custXtinDtField;
            }
            set {
                this.custXtinDtField = value;
                this.RaisePropertyChanged("custXtinDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public string founDt {
            get {
                return this.founDtField;
            }
            set {
                this.founDtField = value;
                this.RaisePropertyChanged("founDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public string contiDeadlnDt {
            get {
                return this.contiDeadlnDtField;
            }
            set {
                this.contiDeadlnDtField = value;
                this.RaisePropertyChanged("contiDeadlnDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public string fnafStcd {
            get {
                return this.fnafStcdField;
            }
            set {
                this.fnafStcdField = value;
                this.RaisePropertyChanged("fnafStcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public string fnafStatusChgDt {
            get {
                return this.fnafStatusChgDtField;
            }
            set {
                this.fnafStatusChgDtField = value;
                this.RaisePropertyChanged("fnafStatusChgDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public string agOrgTpcd {
            get {
                return this.agOrgTpcdField;
            }
            set {
                this.agOrgTpcdField = value;
                this.RaisePropertyChanged("agOrgTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
        public string faceTpcd {
            get {
                return this.faceTpcdField;
            }
            set {
                this.faceTpcdField = value;
                this.RaisePropertyChanged("faceTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=21)]
        public double pval {
            get {
                return this.pvalField;
            }
            set {
                this.pvalField = value;
                this.RaisePropertyChanged("pval");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=22)]
        public string curCd {
            get {
                return this.curCdField;
            }
            set {
                this.curCdField = value;
                this.RaisePropertyChanged("curCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=23)]
        public string setaccMmdd {
            get {
                return this.setaccMmddField;
            }
            set {
                this.setaccMmddField = value;
                this.RaisePropertyChanged("setaccMmdd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=24)]
        public long setaccCycleTerms {
            get {
                return this.setaccCycleTermsField;
            }
            set {
                this.setaccCycleTermsField = value;
                this.RaisePropertyChanged("setaccCycleTerms");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=25)]
        public string setaccCycleUnitCd {
            get {
                return this.setaccCycleUnitCdField;
            }
            set {
                this.setaccCycleUnitCdField = value;
                this.RaisePropertyChanged("setaccCycleUnitCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=26)]
        public string rostCloseTermTpcd {
            get {
                return this.rostCloseTermTpcdField;
            }
            set {
                this.rostCloseTermTpcdField = value;
                this.RaisePropertyChanged("rostCloseTermTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=27)]
        public long rostCloseTerms {
            get {
                return this.rostCloseTermsField;
            }
            set {
                this.rostCloseTermsField = value;
                this.RaisePropertyChanged("rostCloseTerms");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=28)]
        public string rostCloseTermUnitCd {
            get {
                return this.rostCloseTermUnitCdField;
            }
            set {
                this.rostCloseTermUnitCdField = value;
                this.RaisePropertyChanged("rostCloseTermUnitCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=29)]
        public double issuSchdStkqty {
            get {
                return this.issuSchdStkqtyField;
            }
            set {
                this.issuSchdStkqtyField = value;
                this.RaisePropertyChanged("issuSchdStkqty");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=30)]
        public string regiOrgTpcd {
            get {
                return this.regiOrgTpcdField;
            }
            set {
                this.regiOrgTpcdField = value;
                this.RaisePropertyChanged("regiOrgTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=31)]
        public string noholdPrmsYn {
            get {
                return this.noholdPrmsYnField;
            }
            set {
                this.noholdPrmsYnField = value;
                this.RaisePropertyChanged("noholdPrmsYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=32)]
        public string stkOutrLimitYn {
            get {
                return this.stkOutrLimitYnField;
            }
            set {
                this.stkOutrLimitYnField = value;
                this.RaisePropertyChanged("stkOutrLimitYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=33)]
        public string noissuDnomEyn {
            get {
                return this.noissuDnomEynField;
            }
            set {
                this.noissuDnomEynField = value;
                this.RaisePropertyChanged("noissuDnomEyn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=34)]
        public string ocrNo {
            get {
                return this.ocrNoField;
            }
            set {
                this.ocrNoField = value;
                this.RaisePropertyChanged("ocrNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=35)]
        public string custChargrNo {
            get {
                return this.custChargrNoField;
            }
            set {
                this.custChargrNoField = value;
                this.RaisePropertyChanged("custChargrNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=36)]
        public string realnmCfmDt {
            get {
                return this.realnmCfmDtField;
            }
            set {
                this.realnmCfmDtField = value;
                this.RaisePropertyChanged("realnmCfmDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=37)]
        public string indtpClsfNo {
            get {
                return this.indtpClsfNoField;
            }
            set {
                this.indtpClsfNoField = value;
                this.RaisePropertyChanged("indtpClsfNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=38)]
        public string custSortNo {
            get {
                return this.custSortNoField;
            }
            set {
                this.custSortNoField = value;
                this.RaisePropertyChanged("custSortNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=39)]
        public string fundCustYn {
            get {
                return this.fundCustYnField;
            }
            set {
                this.fundCustYnField = value;
                this.RaisePropertyChanged("fundCustYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=40)]
        public string fundCustno {
            get {
                return this.fundCustnoField;
            }
            set {
                this.fundCustnoField = value;
                this.RaisePropertyChanged("fundCustno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=41)]
        public string fundCd {
            get {
                return this.fundCdField;
            }
            set {
                this.fundCdField = value;
                this.RaisePropertyChanged("fundCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=42)]
        public string befFundCd {
            get {
                return this.befFundCdField;
            }
            set {
                this.befFundCdField = value;
                this.RaisePropertyChanged("befFundCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=43)]
        public string selpFundCd {
            get {
                return this.selpFundCdField;
            }
            set {
                this.selpFundCdField = value;
                this.RaisePropertyChanged("selpFundCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=44)]
        public string mngcoAcopno {
            get {
                return this.mngcoAcopnoField;
            }
            set {
                this.mngcoAcopnoField = value;
                this.RaisePropertyChanged("mngcoAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=45)]
        public string mngcoAcopseq {
            get {
                return this.mngcoAcopseqField;
            }
            set {
                this.mngcoAcopseqField = value;
                this.RaisePropertyChanged("mngcoAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=46)]
        public string mngcoAcno {
            get {
                return this.mngcoAcnoField;
            }
            set {
                this.mngcoAcnoField = value;
                this.RaisePropertyChanged("mngcoAcno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=47)]
        public string mngcoAcNm {
            get {
                return this.mngcoAcNmField;
            }
            set {
                this.mngcoAcNmField = value;
                this.RaisePropertyChanged("mngcoAcNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=48)]
        public string mngcoCorpCustno {
            get {
                return this.mngcoCorpCustnoField;
            }
            set {
                this.mngcoCorpCustnoField = value;
                this.RaisePropertyChanged("mngcoCorpCustno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=49)]
        public string trusteeAcopno {
            get {
                return this.trusteeAcopnoField;
            }
            set {
                this.trusteeAcopnoField = value;
                this.RaisePropertyChanged("trusteeAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=50)]
        public string trusteeAcopseq {
            get {
                return this.trusteeAcopseqField;
            }
            set {
                this.trusteeAcopseqField = value;
                this.RaisePropertyChanged("trusteeAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=51)]
        public string trusteeAccacd {
            get {
                return this.trusteeAccacdField;
            }
            set {
                this.trusteeAccacdField = value;
                this.RaisePropertyChanged("trusteeAccacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=52)]
        public string trusteeAcno {
            get {
                return this.trusteeAcnoField;
            }
            set {
                this.trusteeAcnoField = value;
                this.RaisePropertyChanged("trusteeAcno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=53)]
        public string trusteeAcClsfNm {
            get {
                return this.trusteeAcClsfNmField;
            }
            set {
                this.trusteeAcClsfNmField = value;
                this.RaisePropertyChanged("trusteeAcClsfNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=54)]
        public string trusteeAcNm {
            get {
                return this.trusteeAcNmField;
            }
            set {
                this.trusteeAcNmField = value;
                this.RaisePropertyChanged("trusteeAcNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=55)]
        public string bizmcoAcopno {
            get {
                return this.bizmcoAcopnoField;
            }
            set {
                this.bizmcoAcopnoField = value;
                this.RaisePropertyChanged("bizmcoAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=56)]
        public string bizmcoAcopseq {
            get {
                return this.bizmcoAcopseqField;
            }
            set {
                this.bizmcoAcopseqField = value;
                this.RaisePropertyChanged("bizmcoAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=57)]
        public string bizmcoAcno {
            get {
                return this.bizmcoAcnoField;
            }
            set {
                this.bizmcoAcnoField = value;
                this.RaisePropertyChanged("bizmcoAcno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=58)]
        public string bizmcoAcNm {
            get {
                return this.bizmcoAcNmField;
            }
            set {
                this.bizmcoAcNmField = value;
                this.RaisePropertyChanged("bizmcoAcNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=59)]
        public string bizmcoCorpCustno {
            get {
                return this.bizmcoCorpCustnoField;
            }
            set {
                this.bizmcoCorpCustnoField = value;
                this.RaisePropertyChanged("bizmcoCorpCustno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=60)]
        public string invstadCustAcopno {
            get {
                return this.invstadCustAcopnoField;
            }
            set {
                this.invstadCustAcopnoField = value;
                this.RaisePropertyChanged("invstadCustAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=61)]
        public string invstadCustAcopseq {
            get {
                return this.invstadCustAcopseqField;
            }
            set {
                this.invstadCustAcopseqField = value;
                this.RaisePropertyChanged("invstadCustAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=62)]
        public string invstadCustAcno {
            get {
                return this.invstadCustAcnoField;
            }
            set {
                this.invstadCustAcnoField = value;
                this.RaisePropertyChanged("invstadCustAcno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=63)]
        public string invstadCustAcNm {
            get {
                return this.invstadCustAcNmField;
            }
            set {
                this.invstadCustAcNmField = value;
                this.RaisePropertyChanged("invstadCustAcNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=64)]
        public string invstadFeePaymAcopno {
            get {
                return this.invstadFeePaymAcopnoField;
            }
            set {
                this.invstadFeePaymAcopnoField = value;
                this.RaisePropertyChanged("invstadFeePaymAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=65)]
        public string invstadFeePaymAcopseq {
            get {
                return this.invstadFeePaymAcopseqField;
            }
            set {
                this.invstadFeePaymAcopseqField = value;
                this.RaisePropertyChanged("invstadFeePaymAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=66)]
        public string invstadFeePaymAcno {
            get {
                return this.invstadFeePaymAcnoField;
            }
            set {
                this.invstadFeePaymAcnoField = value;
                this.RaisePropertyChanged("invstadFeePaymAcno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=67)]
        public string invstadFeePaymAcNm {
            get {
                return this.invstadFeePaymAcNmField;
            }
            set {
                this.invstadFeePaymAcNmField = value;
                this.RaisePropertyChanged("invstadFeePaymAcNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=68)]
        public string fssfundno {
            get {
                return this.fssfundnoField;
            }
            set {
                this.fssfundnoField = value;
                this.RaisePropertyChanged("fssfundno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=69)]
        public string asscNo {
            get {
                return this.asscNoField;
            }
            set {
                this.asscNoField = value;
                this.RaisePropertyChanged("asscNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=70)]
        public string fundInvstTpcd {
            get {
                return this.fundInvstTpcdField;
            }
            set {
                this.fundInvstTpcdField = value;
                this.RaisePropertyChanged("fundInvstTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=71)]
        public string benerSortCd {
            get {
                return this.benerSortCdField;
            }
            set {
                this.benerSortCdField = value;
                this.RaisePropertyChanged("benerSortCd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=72)]
        public string fundTpcd {
            get {
                return this.fundTpcdField;
            }
            set {
                this.fundTpcdField = value;
                this.RaisePropertyChanged("fundTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=73)]
        public string recuWhcd {
            get {
                return this.recuWhcdField;
            }
            set {
                this.recuWhcdField = value;
                this.RaisePropertyChanged("recuWhcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=74)]
        public string addtpTpcd {
            get {
                return this.addtpTpcdField;
            }
            set {
                this.addtpTpcdField = value;
                this.RaisePropertyChanged("addtpTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=75)]
        public string openendTpcd {
            get {
                return this.openendTpcdField;
            }
            set {
                this.openendTpcdField = value;
                this.RaisePropertyChanged("openendTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=76)]
        public string etfKacd {
            get {
                return this.etfKacdField;
            }
            set {
                this.etfKacdField = value;
                this.RaisePropertyChanged("etfKacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=77)]
        public string etfAssetTpcd {
            get {
                return this.etfAssetTpcdField;
            }
            set {
                this.etfAssetTpcdField = value;
                this.RaisePropertyChanged("etfAssetTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=78)]
        public string etfChaseIndexIsin {
            get {
                return this.etfChaseIndexIsinField;
            }
            set {
                this.etfChaseIndexIsinField = value;
                this.RaisePropertyChanged("etfChaseIndexIsin");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=79)]
        public string etfChaseIndexKorSecnNm {
            get {
                return this.etfChaseIndexKorSecnNmField;
            }
            set {
                this.etfChaseIndexKorSecnNmField = value;
                this.RaisePropertyChanged("etfChaseIndexKorSecnNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=80)]
        public double cuPerStkqty {
            get {
                return this.cuPerStkqtyField;
            }
            set {
                this.cuPerStkqtyField = value;
                this.RaisePropertyChanged("cuPerStkqty");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=81)]
        public string paymFormTpcd {
            get {
                return this.paymFormTpcdField;
            }
            set {
                this.paymFormTpcdField = value;
                this.RaisePropertyChanged("paymFormTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=82)]
        public string swapMatcYn {
            get {
                return this.swapMatcYnField;
            }
            set {
                this.swapMatcYnField = value;
                this.RaisePropertyChanged("swapMatcYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=83)]
        public string holdTermTaxaYn {
            get {
                return this.holdTermTaxaYnField;
            }
            set {
                this.holdTermTaxaYnField = value;
                this.RaisePropertyChanged("holdTermTaxaYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=84)]
        public long setaNtimes {
            get {
                return this.setaNtimesField;
            }
            set {
                this.setaNtimesField = value;
                this.RaisePropertyChanged("setaNtimes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=85)]
        public string prcpPrsvYn {
            get {
                return this.prcpPrsvYnField;
            }
            set {
                this.prcpPrsvYnField = value;
                this.RaisePropertyChanged("prcpPrsvYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=86)]
        public string ofundYn {
            get {
                return this.ofundYnField;
            }
            set {
                this.ofundYnField = value;
                this.RaisePropertyChanged("ofundYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=87)]
        public string diffDivYn {
            get {
                return this.diffDivYnField;
            }
            set {
                this.diffDivYnField = value;
                this.RaisePropertyChanged("diffDivYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=88)]
        public string solePplcmtYn {
            get {
                return this.solePplcmtYnField;
            }
            set {
                this.solePplcmtYnField = value;
                this.RaisePropertyChanged("solePplcmtYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=89)]
        public string setupDt {
            get {
                return this.setupDtField;
            }
            set {
                this.setupDtField = value;
                this.RaisePropertyChanged("setupDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=90)]
        public string xpitDt {
            get {
                return this.xpitDtField;
            }
            set {
                this.xpitDtField = value;
                this.RaisePropertyChanged("xpitDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=91)]
        public string stypeYn {
            get {
                return this.stypeYnField;
            }
            set {
                this.stypeYnField = value;
                this.RaisePropertyChanged("stypeYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=92)]
        public string momtpTpcd {
            get {
                return this.momtpTpcdField;
            }
            set {
                this.momtpTpcdField = value;
                this.RaisePropertyChanged("momtpTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=93)]
        public string convtpYn {
            get {
                return this.convtpYnField;
            }
            set {
                this.convtpYnField = value;
                this.RaisePropertyChanged("convtpYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=94)]
        public double stkAdmsRatio {
            get {
                return this.stkAdmsRatioField;
            }
            set {
                this.stkAdmsRatioField = value;
                this.RaisePropertyChanged("stkAdmsRatio");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=95)]
        public string invstAreaTpcd {
            get {
                return this.invstAreaTpcdField;
            }
            set {
                this.invstAreaTpcdField = value;
                this.RaisePropertyChanged("invstAreaTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=96)]
        public string trtaxXmptYn {
            get {
                return this.trtaxXmptYnField;
            }
            set {
                this.trtaxXmptYnField = value;
                this.RaisePropertyChanged("trtaxXmptYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=97)]
        public string endowKacd {
            get {
                return this.endowKacdField;
            }
            set {
                this.endowKacdField = value;
                this.RaisePropertyChanged("endowKacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=98)]
        public string firstSetaccDt {
            get {
                return this.firstSetaccDtField;
            }
            set {
                this.firstSetaccDtField = value;
                this.RaisePropertyChanged("firstSetaccDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=99)]
        public long acntsTerms {
            get {
                return this.acntsTermsField;
            }
            set {
                this.acntsTermsField = value;
                this.RaisePropertyChanged("acntsTerms");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=100)]
        public string rostMngtAcopno {
            get {
                return this.rostMngtAcopnoField;
            }
            set {
                this.rostMngtAcopnoField = value;
                this.RaisePropertyChanged("rostMngtAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=101)]
        public string rostMngtAcopseq {
            get {
                return this.rostMngtAcopseqField;
            }
            set {
                this.rostMngtAcopseqField = value;
                this.RaisePropertyChanged("rostMngtAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=102)]
        public string rostMngtAcno {
            get {
                return this.rostMngtAcnoField;
            }
            set {
                this.rostMngtAcnoField = value;
                this.RaisePropertyChanged("rostMngtAcno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=103)]
        public string rostMngtAcNm {
            get {
                return this.rostMngtAcNmField;
            }
            set {
                this.rostMngtAcNmField = value;
                this.RaisePropertyChanged("rostMngtAcNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=104)]
        public string apliLawTpcd {
            get {
                return this.apliLawTpcdField;
            }
            set {
                this.apliLawTpcdField = value;
                this.RaisePropertyChanged("apliLawTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=105)]
        public string aprvYn {
            get {
                return this.aprvYnField;
            }
            set {
                this.aprvYnField = value;
                this.RaisePropertyChanged("aprvYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=106)]
        public string workStatus {
            get {
                return this.workStatusField;
            }
            set {
                this.workStatusField = value;
                this.RaisePropertyChanged("workStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=107)]
        public string firstRegDt {
            get {
                return this.firstRegDtField;
            }
            set {
                this.firstRegDtField = value;
                this.RaisePropertyChanged("firstRegDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=108)]
        public string invstCoZip {
            get {
                return this.invstCoZipField;
            }
            set {
                this.invstCoZipField = value;
                this.RaisePropertyChanged("invstCoZip");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=109)]
        public string invstCoAbcAddr {
            get {
                return this.invstCoAbcAddrField;
            }
            set {
                this.invstCoAbcAddrField = value;
                this.RaisePropertyChanged("invstCoAbcAddr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=110)]
        public string invstCoDetailAddr {
            get {
                return this.invstCoDetailAddrField;
            }
            set {
                this.invstCoDetailAddrField = value;
                this.RaisePropertyChanged("invstCoDetailAddr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=111)]
        public string telAreaNo {
            get {
                return this.telAreaNoField;
            }
            set {
                this.telAreaNoField = value;
                this.RaisePropertyChanged("telAreaNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=112)]
        public string telano {
            get {
                return this.telanoField;
            }
            set {
                this.telanoField = value;
                this.RaisePropertyChanged("telano");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=113)]
        public string telSvcNo {
            get {
                return this.telSvcNoField;
            }
            set {
                this.telSvcNoField = value;
                this.RaisePropertyChanged("telSvcNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=114)]
        public string faxAreaNo {
            get {
                return this.faxAreaNoField;
            }
            set {
                this.faxAreaNoField = value;
                this.RaisePropertyChanged("faxAreaNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=115)]
        public string faxano {
            get {
                return this.faxanoField;
            }
            set {
                this.faxanoField = value;
                this.RaisePropertyChanged("faxano");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=116)]
        public string faxSvcNo {
            get {
                return this.faxSvcNoField;
            }
            set {
                this.faxSvcNoField = value;
                this.RaisePropertyChanged("faxSvcNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=117)]
        public string altDt {
            get {
                return this.altDtField;
            }
            set {
                this.altDtField = value;
                this.RaisePropertyChanged("altDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=118)]
        public string altRsnContent {
            get {
                return this.altRsnContentField;
            }
            set {
                this.altRsnContentField = value;
                this.RaisePropertyChanged("altRsnContent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=119)]
        public string modfPossYn {
            get {
                return this.modfPossYnField;
            }
            set {
                this.modfPossYnField = value;
                this.RaisePropertyChanged("modfPossYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=120)]
        public string pbPecuAcopno {
            get {
                return this.pbPecuAcopnoField;
            }
            set {
                this.pbPecuAcopnoField = value;
                this.RaisePropertyChanged("pbPecuAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=121)]
        public string pbPecuAcopseq {
            get {
                return this.pbPecuAcopseqField;
            }
            set {
                this.pbPecuAcopseqField = value;
                this.RaisePropertyChanged("pbPecuAcopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=122)]
        public string pbPecuAccacd {
            get {
                return this.pbPecuAccacdField;
            }
            set {
                this.pbPecuAccacdField = value;
                this.RaisePropertyChanged("pbPecuAccacd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=123)]
        public string pbPecuAcNm {
            get {
                return this.pbPecuAcNmField;
            }
            set {
                this.pbPecuAcNmField = value;
                this.RaisePropertyChanged("pbPecuAcNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=124)]
        public string postagtAcInfo {
            get {
                return this.postagtAcInfoField;
            }
            set {
                this.postagtAcInfoField = value;
                this.RaisePropertyChanged("postagtAcInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=125)]
        public string postagtAcopno {
            get {
                return this.postagtAcopnoField;
            }
            set {
                this.postagtAcopnoField = value;
                this.RaisePropertyChanged("postagtAcopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=126)]
        public string n1vicebizmcoacopno {
            get {
                return this.n1vicebizmcoacopnoField;
            }
            set {
                this.n1vicebizmcoacopnoField = value;
                this.RaisePropertyChanged("n1vicebizmcoacopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=127)]
        public string n1vicebizmcoacopseq {
            get {
                return this.n1vicebizmcoacopseqField;
            }
            set {
                this.n1vicebizmcoacopseqField = value;
                this.RaisePropertyChanged("n1vicebizmcoacopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=128)]
        public string n1vicebizmconm {
            get {
                return this.n1vicebizmconmField;
            }
            set {
                this.n1vicebizmconmField = value;
                this.RaisePropertyChanged("n1vicebizmconm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=129)]
        public string n2vicebizmcoacopno {
            get {
                return this.n2vicebizmcoacopnoField;
            }
            set {
                this.n2vicebizmcoacopnoField = value;
                this.RaisePropertyChanged("n2vicebizmcoacopno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=130)]
        public string n2vicebizmcoacopseq {
            get {
                return this.n2vicebizmcoacopseqField;
            }
            set {
                this.n2vicebizmcoacopseqField = value;
                this.RaisePropertyChanged("n2vicebizmcoacopseq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=131)]
        public string n2vicebizmconm {
            get {
                return this.n2vicebizmconmField;
            }
            set {
                this.n2vicebizmconmField = value;
                this.RaisePropertyChanged("n2vicebizmconm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=132)]
        public string ovsNotxAplyYn {
            get {
                return this.ovsNotxAplyYnField;
            }
            set {
                this.ovsNotxAplyYnField = value;
                this.RaisePropertyChanged("ovsNotxAplyYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=133)]
        public string mltClassYn {
            get {
                return this.mltClassYnField;
            }
            set {
                this.mltClassYnField = value;
                this.RaisePropertyChanged("mltClassYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=134)]
        public double acuPerAmt {
            get {
                return this.acuPerAmtField;
            }
            set {
                this.acuPerAmtField = value;
                this.RaisePropertyChanged("acuPerAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=135)]
        public string pfmfeePayObjYn {
            get {
                return this.pfmfeePayObjYnField;
            }
            set {
                this.pfmfeePayObjYnField = value;
                this.RaisePropertyChanged("pfmfeePayObjYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=136)]
        public string asscFundNo {
            get {
                return this.asscFundNoField;
            }
            set {
                this.asscFundNoField = value;
                this.RaisePropertyChanged("asscFundNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=137)]
        public string issurMngtAcopRqYn {
            get {
                return this.issurMngtAcopRqYnField;
            }
            set {
                this.issurMngtAcopRqYnField = value;
                this.RaisePropertyChanged("issurMngtAcopRqYn");
            }
        }
    }
}
