namespace JALDETRO.UIFramework.UI.Controls.ISMG.SecnMngtWS {
    using System;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.secnRegi.vo")]
    public class DeriCombiSecInfoVO : abstractVO {
        
        private string isinField;
        private string recuWhcdField;
        private string issuWhcdField;
        private string midredPossYnField;
        private double firstIssuQtyField;
        private double issuRemqField;
        private double payinAmtRatioField;
        private double payinAmtField;
        private string issuDtField;
        private string contDtField;
        private string xpirDtField;
        private string redamtPayDtField;
        private string lastTrDtField;
        private string prcpPrsvTpcdField;
        private double prcpPrsvRateField;
        private string accepOrgAcnoField;
        private string accepOrgAcNmField;
        private string accepOrgAcopnoField;
        private string accepOrgAcopseqField;
        private string accepOrgAccacdField;
        private string accepOrgAcClsfNmField;
        private string accepOrgNmField;
        private string colatSetupTpcdField;
        private double colatSetupRatioField;
        private double convRatioField;
        private string redamtPayFncecoNoField;
        private string redamtPayFncecoNmField;
        private string redamtPayMofnoField;
        private string redamtPayBronoField;
        private double ayearlyExpectPrateField;
        private string optionSortContentField;
        private string rgtTpcdField;
        private string xrcMannTpcdField;
        private string autoExerYnField;
        private string autoExerPlaceTpcdField;
        private string autoExerBeginDtField;
        private string autoExerExpryDtField;
        private string setlMeansTpcdField;
        private string setlMeansIsinField;
        private string setlCurCdField;
        private string bassetFirstValatTpcdField;
        private string bassetLastValatTpcdField;
        private string firstStdprcDecsnBeginDtField;
        private string firstStdprcDecsnExpryDtField;
        private string lastStdprcDecsnBeginDtField;
        private string lastStdprcDecsnExpryDtField;
        private long stdprcDecipCiphField;
        private string rvltSeverTpcdField;
        private double patiRateField;
        private double cpenRateField;
        private long midValatPayDaysField;
        private string autoRedCondiTpcdField;
        private string autoRedFormulaYnField;
        private double autoRedCalcRatioField;
        private string redamtFixReptgDtField;
        private double redamtValField;
        private double unitperRedAmtField;
        private double redQtyField;
        private string erlyExpryYnField;
        private string erlyExpryDtField;
        private string erlyRedamtPayDtField;
        private string holidayPayddTpcdField;
        private string acrintPayYnField;
        private string etcDictDefContentField;
        private string etcRedContentField;
        private string scmntContentField;
        private string secIssuAskYnField;
        private string altTpcdField;
        private string listBeginDtField;
        private string listExpryDtField;
        private string depoAssiBeginDtField;
        private string depoAssiExpryDtField;
        private string regiAssiBeginDtField;
        private string regiAssiExpryDtField;
        private string issuinNoField;
        private string repSecnNmField;
        private string secnTpcdField;
        private string shotnNoField;
        private string korSecnNmField;
        private string engSecnNmField;
        private string issuCurCdField;
        private string redamtPayMoffiNmField;
        private string redamtPayBroNmField;
        private string lastModfrNoField;
        private string lastModfrNmField;
        private string facevDiviPossYnField;
        private string mmPayYnField;
        private string xpiredAmtDecsnDtField;
        private double unitperIssuAmtField;
        private string dtramtPayYnField;
        private string dtramtPayTpcdField;
        private string dtramtPayKacdField;
        private string dtramtPayStddtCreateTpcdField;
        private string bizmcoAcopnoField;
        private string bizmcoAcopseqField;
        private string agOrgTpcdField;
        private string grorgYnField;
        private string grorgNmField;
        private string grtyTermBeginDtField;
        private string grtyTermExpryDtField;
        private double grtyAmtField;
        private string grorgAddrField;
        private string midredAmtPayTermsField;
        private double midredUnitAmtField;
        private string holdTermTaxaYnField;
        private string liqPrvderTpcdField;
        private string bizmcoAcNmField;
        private string midredPriceDescnTermsField;
        private string midredDmanCycleContentField;
        private double firstIssuValueField;
        private double totalIssuAmtField;
        private double midredDmanDyLmtQtyField;
        private string midredFeeRatioField;
        private string dtramtPayStdMmddField;
        private string dtramtPayStddtCycleTermsField;
        private string endmmBuzDtEstmYnField;
        private string verfPossYnField;
        private string th2CfmrNoField;
        private string th1CfmrNoField;
        private string liqPrvderNoField;
        private string gbackRsnContentField;
        private string limtlossPossYnField;
        private string erlyRedTpcdField;
        private string issuSecnKacdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string isin {
            get {
                return this.isinField;
            }
            set {
                this.isinField = value;
                this.RaisePropertyChanged("isin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string recuWhcd {
            get {
                return this.recuWhcdField;
            }
            set {
                this.recuWhcdField = value;
                this.RaisePropertyChanged("recuWhcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string issuWhcd {
            get {
                return this.issuWhcdField;
            }
            set {
                this.issuWhcdField = value;
                this.RaisePropertyChanged("issuWhcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string midredPossYn {
            get {
                return this.midredPossYnField;
            }
            set {
                this.midredPossYnField = value;
                this.RaisePropertyChanged("midredPossYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public double firstIssuQty {
            get {
                return this.firstIssuQtyField;
            }
            set {
                this.firstIssuQtyField = value;
                this.RaisePropertyChanged("firstIssuQty");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public double issuRemq {
            get {
                return this.issuRemqField;
            }
            set {
                this.issuRemqField = value;
                this.RaisePropertyChanged("issuRemq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public double payinAmtRatio {
            get {
                return this.payinAmtRatioField;
            }
            set {
                this.payinAmtRatioField = value;
                this.RaisePropertyChanged("payinAmtRatio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public double payinAmt {
            get {
                return this.payinAmtField;
            }
            set {
                this.payinAmtField = value;
                this.RaisePropertyChanged("payinAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string issuDt {
            get {
                return this.issuDtField;
            }
            set {
                this.issuDtField = value;
                this.RaisePropertyChanged("issuDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string contDt {
            get {
                return this.contDtField;
            }
            set {
                this.contDtField = value;
                this.RaisePropertyChanged("contDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string xpirDt {
            get {
                return this.xpirDtField;
            }
            set {
                this.xpirDtField = value;
                this.RaisePropertyChanged("xpirDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string redamtPayDt {
            get {
                return this.redamtPayDtField;
            }
            set {
                this.redamtPayDtField = value;
                this.RaisePropertyChanged("redamtPayDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string lastTrDt {
            get {
                return this.lastTrDtField;
            }
            set {
                this.lastTrDtField = value;
                this.RaisePropertyChanged("lastTrDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string prcpPrsvTpcd {
            get {
                return this.prcpPrsvTpcdField;
            }
            set {
                this.prcpPrsvTpcdField = value;
                this.RaisePropertyChanged("prcpPrsvTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public double prcpPrsvRate {
            get {
                return this.prcpPrsvRateField;
            }
            set {
                this.prcpPrsvRateField = value;
                this.RaisePropertyChanged("prcpPrsvRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public string accepOrgAcno {
            get {
                return this.accepOrgAcnoField;
            }
            set {
                this.accepOrgAcnoField = value;
                this.RaisePropertyChanged("accepOrgAcno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public string accepOrgAcNm {
            get {
                return this.accepOrgAcNmField;
            }
            set {
                this.accepOrgAcNmField = value;
                this.RaisePropertyChanged("accepOrgAcNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public string accepOrgAcopno {
            get {
                return this.accepOrgAcopnoField;
            }
            set {
                this.accepOrgAcopnoField = value;
                this.RaisePropertyChanged("accepOrgAcopno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public string accepOrgAcopseq {
            get {
                return this.accepOrgAcopseqField;
            }
            set {
                this.accepOrgAcopseqField = value;
                this.RaisePropertyChanged("accepOrgAcopseq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public string accepOrgAccacd {
            get {
                return this.accepOrgAccacdField;
            }
            set {
                this.accepOrgAccacdField = value;
                this.RaisePropertyChanged("accepOrgAccacd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
        public string accepOrgAcClsfNm {
            get {
                return this.accepOrgAcClsfNmField;
            }
            set {
                this.accepOrgAcClsfNmField = value;
                this.RaisePropertyChanged("accepOrgAcClsfNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=21)]
        public string accepOrgNm {
            get {
                return this.accepOrgNmField;
            }
            set {
                this.accepOrgNmField = value;
                this.RaisePropertyChanged("accepOrgNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=22)]
        public string colatSetupTpcd {
            get {
                return this.colatSetupTpcdField;
            }
            set {
                this.colatSetupTpcdField = value;
                this.RaisePropertyChanged("colatSetupTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=23)]
        public double colatSetupRatio {
            get {
                return this.colatSetupRatioField;
            }
            set {
                this.colatSetupRatioField = value;
                this.RaisePropertyChanged("colatSetupRatio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=24)]
        public double convRatio {
            get {
                return this.convRatioField;
            }
            set {
                this.convRatioField = value;
                this.RaisePropertyChanged("convRatio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=25)]
        public string redamtPayFncecoNo {
            get {
                return this.redamtPayFncecoNoField;
            }
            set {
                this.redamtPayFncecoNoField = value;
                this.RaisePropertyChanged("redamtPayFncecoNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=26)]
        public string redamtPayFncecoNm {
            get {
                return this.redamtPayFncecoNmField;
            }
            set {
                this.redamtPayFncecoNmField = value;
                this.RaisePropertyChanged("redamtPayFncecoNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=27)]
        public string redamtPayMofno {
            get {
                return this.redamtPayMofnoField;
            }
            set {
                this.redamtPayMofnoField = value;
                this.RaisePropertyChanged("redamtPayMofno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=28)]
        public string redamtPayBrono {
            get {
                return this.redamtPayBronoField;
            }
            set {
                this.redamtPayBronoField = value;
                this.RaisePropertyChanged("redamtPayBrono");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=29)]
        public double ayearlyExpectPrate {
            get {
                return this.ayearlyExpectPrateField;
            }
            set {
                this.ayearlyExpectPrateField = value;
                this.RaisePropertyChanged("ayearlyExpectPrate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=30)]
        public string optionSortContent {
            get {
                return this.optionSortContentField;
            }
            set {
                this.optionSortContentField = value;
                this.RaisePropertyChanged("optionSortContent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=31)]
        public string rgtTpcd {
            get {
                return this.rgtTpcdField;
            }
            set {
                this.rgtTpcdField = value;
                this.RaisePropertyChanged("rgtTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=32)]
        public string xrcMannTpcd {
            get {
                return this.xrcMannTpcdField;
            }
            set {
                this.xrcMannTpcdField = value;
                this.RaisePropertyChanged("xrcMannTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=33)]
        public string autoExerYn {
            get {
                return this.autoExerYnField;
            }
            set {
                this.autoExerYnField = value;
                this.RaisePropertyChanged("autoExerYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=34)]
        public string autoExerPlaceTpcd {
            get {
                return this.autoExerPlaceTpcdField;
            }
            set {
                this.autoExerPlaceTpcdField = value;
                this.RaisePropertyChanged("autoExerPlaceTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=35)]
        public string autoExerBeginDt {
            get {
                return this.autoExerBeginDtField;
            }
            set {
                this.autoExerBeginDtField = value;
                this.RaisePropertyChanged("autoExerBeginDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=36)]
        public string autoExerExpryDt {
            get {
                return this.autoExerExpryDtField;
            }
            set {
                this.autoExerExpryDtField = value;
                this.RaisePropertyChanged("autoExerExpryDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=37)]
        public string setlMeansTpcd {
            get {
                return this.setlMeansTpcdField;
            }
            set {
                this.setlMeansTpcdField = value;
                this.RaisePropertyChanged("setlMeansTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=38)]
        public string setlMeansIsin {
            get {
                return this.setlMeansIsinField;
            }
            set {
                this.setlMeansIsinField = value;
                this.RaisePropertyChanged("setlMeansIsin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=39)]
        public string setlCurCd {
            get {
                return this.setlCurCdField;
            }
            set {
                this.setlCurCdField = value;
                this.RaisePropertyChanged("setlCurCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=40)]
        public string bassetFirstValatTpcd {
            get {
                return this.bassetFirstValatTpcdField;
            }
            set {
                this.bassetFirstValatTpcdField = value;
                this.RaisePropertyChanged("bassetFirstValatTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=41)]
        public string bassetLastValatTpcd {
            get {
                return this.bassetLastValatTpcdField;
            }
            set {
                this.bassetLastValatTpcdField = value;
                this.RaisePropertyChanged("bassetLastValatTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=42)]
        public string firstStdprcDecsnBeginDt {
            get {
                return this.firstStdprcDecsnBeginDtField;
            }
            set {
                this.firstStdprcDecsnBeginDtField = value;
                this.RaisePropertyChanged("firstStdprcDecsnBeginDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=43)]
        public string firstStdprcDecsnExpryDt {
            get {
                return this.firstStdprcDecsnExpryDtField;
            }
            set {
                this.firstStdprcDecsnExpryDtField = value;
                this.RaisePropertyChanged("firstStdprcDecsnExpryDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=44)]
        public string lastStdprcDecsnBeginDt {
            get {
                return this.lastStdprcDecsnBeginDtField;
            }
            set {
                this.lastStdprcDecsnBeginDtField = value;
                this.RaisePropertyChanged("lastStdprcDecsnBeginDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=45)]
        public string lastStdprcDecsnExpryDt {
            get {
                return this.lastStdprcDecsnExpryDtField;
            }
            set {
                this.lastStdprcDecsnExpryDtField = value;
                this.RaisePropertyChanged("lastStdprcDecsnExpryDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=46)]
        public long stdprcDecipCiph {
            get {
                return this.stdprcDecipCiphField;
            }
            set {
                this.stdprcDecipCiphField = value;
                this.RaisePropertyChanged("stdprcDecipCiph");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=47)]
        public string rvltSeverTpcd {
            get {
                return this.rvltSeverTpcdField;
            }
            set {
                this.rvltSeverTpcdField = value;
                this.RaisePropertyChanged("rvltSeverTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=48)]
        public double patiRate {
            get {
                return this.patiRateField;
            }
            set {
                this.patiRateField = value;
                this.RaisePropertyChanged("patiRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=49)]
        public double cpenRate {
            get {
                return this.cpenRateField;
            }
            set {
                this.cpenRateField = value;
                this.RaisePropertyChanged("cpenRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=50)]
        public long midValatPayDays {
            get {
                return this.midValatPayDaysField;
            }
            set {
                this.midValatPayDaysField = value;
                this.RaisePropertyChanged("midValatPayDays");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=51)]
        public string autoRedCondiTpcd {
            get {
                return this.autoRedCondiTpcdField;
            }
            set {
                this.autoRedCondiTpcdField = value;
                this.RaisePropertyChanged("autoRedCondiTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=52)]
        public string autoRedFormulaYn {
            get {
                return this.autoRedFormulaYnField;
            }
            set {
                this.autoRedFormulaYnField = value;
                this.RaisePropertyChanged("autoRedFormulaYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=53)]
        public double autoRedCalcRatio {
            get {
                return this.autoRedCalcRatioField;
            }
            set {
                this.autoRedCalcRatioField = value;
                this.RaisePropertyChanged("autoRedCalcRatio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=54)]
        public string redamtFixReptgDt {
            get {
                return this.redamtFixReptgDtField;
            }
            set {
                this.redamtFixReptgDtField = value;
                this.RaisePropertyChanged("redamtFixReptgDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=55)]
        public double redamtVal {
            get {
                return this.redamtValField;
            }
            set {
                this.redamtValField = value;
                this.RaisePropertyChanged("redamtVal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=56)]
        public double unitperRedAmt {
            get {
                return this.unitperRedAmtField;
            }
            set {
                this.unitperRedAmtField = value;
                this.RaisePropertyChanged("unitperRedAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=57)]
        public double redQty {
            get {
                return this.redQtyField;
            }
            set {
                this.redQtyField = value;
                this.RaisePropertyChanged("redQty");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=58)]
        public string erlyExpryYn {
            get {
                return this.erlyExpryYnField;
            }
            set {
                this.erlyExpryYnField = value;
                this.RaisePropertyChanged("erlyExpryYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=59)]
        public string erlyExpryDt {
            get {
                return this.erlyExpryDtField;
            }
            set {
                this.erlyExpryDtField = value;
                this.RaisePropertyChanged("erlyExpryDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=60)]
        public string erlyRedamtPayDt {
            get {
                return this.erlyRedamtPayDtField;
            }
            set {
                this.erlyRedamtPayDtField = value;
                this.RaisePropertyChanged("erlyRedamtPayDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=61)]
        public string holidayPayddTpcd {
            get {
                return this.holidayPayddTpcdField;
            }
            set {
                this.holidayPayddTpcdField = value;
                this.RaisePropertyChanged("holidayPayddTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=62)]
        public string acrintPayYn {
            get {
                return this.acrintPayYnField;
            }
            set {
                this.acrintPayYnField = value;
                this.RaisePropertyChanged("acrintPayYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=63)]
        public string etcDictDefContent {
            get {
                return this.etcDictDefContentField;
            }
            set {
                this.etcDictDefContentField = value;
                this.RaisePropertyChanged("etcDictDefContent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=64)]
        public string etcRedContent {
            get {
                return this.etcRedContentField;
            }
            set {
                this.etcRedContentField = value;
                this.RaisePropertyChanged("etcRedContent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=65)]
        public string scmntContent {
            get {
                return this.scmntContentField;
            }
            set {
                this.scmntContentField = value;
                this.RaisePropertyChanged("scmntContent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=66)]
        public string secIssuAskYn {
            get {
                return this.secIssuAskYnField;
            }
            set {
                this.secIssuAskYnField = value;
                this.RaisePropertyChanged("secIssuAskYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=67)]
        public string altTpcd {
            get {
                return this.altTpcdField;
            }
            set {
                this.altTpcdField = value;
                this.RaisePropertyChanged("altTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=68)]
        public string listBeginDt {
            get {
                return this.listBeginDtField;
            }
            set {
                this.listBeginDtField = value;
                this.RaisePropertyChanged("listBeginDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=69)]
        public string listExpryDt {
            get {
                return this.listExpryDtField;
            }
            set {
                this.listExpryDtField = value;
                this.RaisePropertyChanged("listExpryDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=70)]
        public string depoAssiBeginDt {
            get {
                return this.depoAssiBeginDtField;
            }
            set {
                this.depoAssiBeginDtField = value;
                this.RaisePropertyChanged("depoAssiBeginDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=71)]
        public string depoAssiExpryDt {
            get {
                return this.depoAssiExpryDtField;
            }
            set {
                this.depoAssiExpryDtField = value;
                this.RaisePropertyChanged("depoAssiExpryDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=72)]
        public string regiAssiBeginDt {
            get {
                return this.regiAssiBeginDtField;
            }
            set {
                this.regiAssiBeginDtField = value;
                this.RaisePropertyChanged("regiAssiBeginDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=73)]
        public string regiAssiExpryDt {
            get {
                return this.regiAssiExpryDtField;
            }
            set {
                this.regiAssiExpryDtField = value;
                this.RaisePropertyChanged("regiAssiExpryDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=74)]
        public string issuinNo {
            get {
                return this.issuinNoField;
            }
            set {
                this.issuinNoField = value;
                this.RaisePropertyChanged("issuinNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=75)]
        public string repSecnNm {
            get {
                return this.repSecnNmField;
            }
            set {
                this.repSecnNmField = value;
                this.RaisePropertyChanged("repSecnNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=76)]
        public string secnTpcd {
            get {
                return this.secnTpcdField;
            }
            set {
                this.secnTpcdField = value;
                this.RaisePropertyChanged("secnTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=77)]
        public string shotnNo {
            get {
                return this.shotnNoField;
            }
            set {
                this.shotnNoField = value;
                this.RaisePropertyChanged("shotnNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=78)]
        public string korSecnNm {
            get {
                return this.korSecnNmField;
            }
            set {
                this.korSecnNmField = value;
                this.RaisePropertyChanged("korSecnNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=79)]
        public string engSecnNm {
            get {
                return this.engSecnNmField;
            }
            set {
                this.engSecnNmField = value;
                this.RaisePropertyChanged("engSecnNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=80)]
        public string issuCurCd {
            get {
                return this.issuCurCdField;
            }
            set {
                this.issuCurCdField = value;
                this.RaisePropertyChanged("issuCurCd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=81)]
        public string redamtPayMoffiNm {
            get {
                return this.redamtPayMoffiNmField;
            }
            set {
                this.redamtPayMoffiNmField = value;
                this.RaisePropertyChanged("redamtPayMoffiNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=82)]
        public string redamtPayBroNm {
            get {
                return this.redamtPayBroNmField;
            }
            set {
                this.redamtPayBroNmField = value;
                this.RaisePropertyChanged("redamtPayBroNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=83)]
        public string lastModfrNo {
            get {
                return this.lastModfrNoField;
            }
            set {
                this.lastModfrNoField = value;
                this.RaisePropertyChanged("lastModfrNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=84)]
        public string lastModfrNm {
            get {
                return this.lastModfrNmField;
            }
            set {
                this.lastModfrNmField = value;
                this.RaisePropertyChanged("lastModfrNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=85)]
        public string facevDiviPossYn {
            get {
                return this.facevDiviPossYnField;
            }
            set {
                this.facevDiviPossYnField = value;
                this.RaisePropertyChanged("facevDiviPossYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=86)]
        public string mmPayYn {
            get {
                return this.mmPayYnField;
            }
            set {
                this.mmPayYnField = value;
                this.RaisePropertyChanged("mmPayYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=87)]
        public string xpiredAmtDecsnDt {
            get {
                return this.xpiredAmtDecsnDtField;
            }
            set {
                this.xpiredAmtDecsnDtField = value;
                this.RaisePropertyChanged("xpiredAmtDecsnDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=88)]
        public double unitperIssuAmt {
            get {
                return this.unitperIssuAmtField;
            }
            set {
                this.unitperIssuAmtField = value;
                this.RaisePropertyChanged("unitperIssuAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=89)]
        public string dtramtPayYn {
            get {
                return this.dtramtPayYnField;
            }
            set {
                this.dtramtPayYnField = value;
                this.RaisePropertyChanged("dtramtPayYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=90)]
        public string dtramtPayTpcd {
            get {
                return this.dtramtPayTpcdField;
            }
            set {
                this.dtramtPayTpcdField = value;
                this.RaisePropertyChanged("dtramtPayTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=91)]
        public string dtramtPayKacd {
            get {
                return this.dtramtPayKacdField;
            }
            set {
                this.dtramtPayKacdField = value;
                this.RaisePropertyChanged("dtramtPayKacd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=92)]
        public string dtramtPayStddtCreateTpcd {
            get {
                return this.dtramtPayStddtCreateTpcdField;
            }
            set {
                this.dtramtPayStddtCreateTpcdField = value;
                this.RaisePropertyChanged("dtramtPayStddtCreateTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=93)]
        public string bizmcoAcopno {
            get {
                return this.bizmcoAcopnoField;
            }
            set {
                this.bizmcoAcopnoField = value;
                this.RaisePropertyChanged("bizmcoAcopno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=94)]
        public string bizmcoAcopseq {
            get {
                return this.bizmcoAcopseqField;
            }
            set {
                this.bizmcoAcopseqField = value;
                this.RaisePropertyChanged("bizmcoAcopseq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=95)]
        public string agOrgTpcd {
            get {
                return this.agOrgTpcdField;
            }
            set {
                this.agOrgTpcdField = value;
                this.RaisePropertyChanged("agOrgTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=96)]
        public string grorgYn {
            get {
                return this.grorgYnField;
            }
            set {
                this.grorgYnField = value;
                this.RaisePropertyChanged("grorgYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=97)]
        public string grorgNm {
            get {
                return this.grorgNmField;
            }
            set {
                this.grorgNmField = value;
                this.RaisePropertyChanged("grorgNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=98)]
        public string grtyTermBeginDt {
            get {
                return this.grtyTermBeginDtField;
            }
            set {
                this.grtyTermBeginDtField = value;
                this.RaisePropertyChanged("grtyTermBeginDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=99)]
        public string grtyTermExpryDt {
            get {
                return this.grtyTermExpryDtField;
            }
            set {
                this.grtyTermExpryDtField = value;
                this.RaisePropertyChanged("grtyTermExpryDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=100)]
        public double grtyAmt {
            get {
                return this.grtyAmtField;
            }
            set {
                this.grtyAmtField = value;
                this.RaisePropertyChanged("grtyAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=101)]
        public string grorgAddr {
            get {
                return this.grorgAddrField;
            }
            set {
                this.grorgAddrField = value;
                this.RaisePropertyChanged("grorgAddr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=102)]
        public string midredAmtPayTerms {
            get {
                return this.midredAmtPayTermsField;
            }
            set {
                this.midredAmtPayTermsField = value;
                this.RaisePropertyChanged("midredAmtPayTerms");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=103)]
        public double midredUnitAmt {
            get {
                return this.midredUnitAmtField;
            }
            set {
                this.midredUnitAmtField = value;
                this.RaisePropertyChanged("midredUnitAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=104)]
        public string holdTermTaxaYn {
            get {
                return this.holdTermTaxaYnField;
            }
            set {
                this.holdTermTaxaYnField = value;
                this.RaisePropertyChanged("holdTermTaxaYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=105)]
        public string liqPrvderTpcd {
            get {
                return this.liqPrvderTpcdField;
            }
            set {
                this.liqPrvderTpcdField = value;
                this.RaisePropertyChanged("liqPrvderTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=106)]
        public string bizmcoAcNm {
            get {
                return this.bizmcoAcNmField;
            }
            set {
                this.bizmcoAcNmField = value;
                this.RaisePropertyChanged("bizmcoAcNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=107)]
        public string midredPriceDescnTerms {
            get {
                return this.midredPriceDescnTermsField;
            }
            set {
                this.midredPriceDescnTermsField = value;
                this.RaisePropertyChanged("midredPriceDescnTerms");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=108)]
        public string midredDmanCycleContent {
            get {
                return this.midredDmanCycleContentField;
            }
            set {
                this.midredDmanCycleContentField = value;
                this.RaisePropertyChanged("midredDmanCycleContent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=109)]
        public double firstIssuValue {
            get {
                return this.firstIssuValueField;
            }
            set {
                this.firstIssuValueField = value;
                this.RaisePropertyChanged("firstIssuValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=110)]
        public double totalIssuAmt {
            get {
                return this.totalIssuAmtField;
            }
            set {
                this.totalIssuAmtField = value;
                this.RaisePropertyChanged("totalIssuAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=111)]
        public double midredDmanDyLmtQty {
            get {
                return this.midredDmanDyLmtQtyField;
            }
            set {
                this.midredDmanDyLmtQtyField = value;
                this.RaisePropertyChanged("midredDmanDyLmtQty");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=112)]
        public string midredFeeRatio {
            get {
                return this.midredFeeRatioField;
            }
            set {
                this.midredFeeRatioField = value;
                this.RaisePropertyChanged("midredFeeRatio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=113)]
        public string dtramtPayStdMmdd {
            get {
                return this.dtramtPayStdMmddField;
            }
            set {
                this.dtramtPayStdMmddField = value;
                this.RaisePropertyChanged("dtramtPayStdMmdd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=114)]
        public string dtramtPayStddtCycleTerms {
            get {
                return this.dtramtPayStddtCycleTermsField;
            }
            set {
                this.dtramtPayStddtCycleTermsField = value;
                this.RaisePropertyChanged("dtramtPayStddtCycleTerms");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=115)]
        public string endmmBuzDtEstmYn {
            get {
                return this.endmmBuzDtEstmYnField;
            }
            set {
                this.endmmBuzDtEstmYnField = value;
                this.RaisePropertyChanged("endmmBuzDtEstmYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=116)]
        public string verfPossYn {
            get {
                return this.verfPossYnField;
            }
            set {
                this.verfPossYnField = value;
                this.RaisePropertyChanged("verfPossYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=117)]
        public string th2CfmrNo {
            get {
                return this.th2CfmrNoField;
            }
            set {
                this.th2CfmrNoField = value;
                this.RaisePropertyChanged("th2CfmrNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=118)]
        public string th1CfmrNo {
            get {
                return this.th1CfmrNoField;
            }
            set {
                this.th1CfmrNoField = value;
                this.RaisePropertyChanged("th1CfmrNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=119)]
        public string liqPrvderNo {
            get {
                return this.liqPrvderNoField;
            }
            set {
                this.liqPrvderNoField = value;
                this.RaisePropertyChanged("liqPrvderNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=120)]
        public string gbackRsnContent {
            get {
                return this.gbackRsnContentField;
            }
            set {
                this.gbackRsnContentField = value;
                this.RaisePropertyChanged("gbackRsnContent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=121)]
        public string limtlossPossYn {
            get {
                return this.limtlossPossYnField;
            }
            set {
                this.limtlossPossYnField = value;
                this.RaisePropertyChanged("limtlossPossYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=122)]
        public string erlyRedTpcd {
            get {
                return this.erlyRedTpcdField;
            }
            set {
                this.erlyRedTpcdField = value;
                this.RaisePropertyChanged("erlyRedTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=123)]
        public string issuSecnKacd {
            get {
                return this.issuSecnKacdField;
            }
            set {
                this.issuSecnKacdField = value;
                this.RaisePropertyChanged("issuSecnKacd");
            }
        }
    }
}
