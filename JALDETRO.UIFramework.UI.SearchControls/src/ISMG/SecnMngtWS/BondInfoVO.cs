namespace JALDETRO.UIFramework.UI.Controls.ISMG.SecnMngtWS {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.secnRegi.vo")]
    public class BondInfoVO : abstractVO {
        
        private string isinField;
        
        private long bondNtimesField;
        
        private string recuWhcdField;
        
        private string issuWhcdField;
        
        private string particulBondKindTpcdField;
        
        private string optionTpcdField;
        
        private string forcErlyRedYnField;
        
        private string mrChgTpcdField;
        
        private string regiOrgTpcdField;
        
        private string grtyTpcdField;
        
        private string grorgTpcdField;
        
        private string grorgCustnoField;
        
        private string grorgCustNmField;
        
        private string grorgNmField;
        
        private string grorgFncecoMofnoField;
        
        private string grorgFncecoBronoField;
        
        private string grorgFncecoNoField;
        
        private string grorgFncecoNmField;
        
        private long grtyDeadlnMmsField;
        
        private string grorgDishontmMidredYnField;
        
        private string signaTpcdField;
        
        private string rankTpcdField;
        
        private string intPayWayTpcdField;
        
        private string sintCintTpcdField;
        
        private string irateChgTpcdField;
        
        private string integIssuYnField;
        
        private string prccLinkedYnField;
        
        private string stripsPossYnField;
        
        private string stripsTpcdField;
        
        private string firstStripsSplitDtField;
        
        private string bokoIssnNoField;
        
        private string facevDiviPossYnField;
        
        private double issuRateField;
        
        private string issuDtField;
        
        private string redDtField;
        
        private double xpiredRateField;
        
        private string saleDtField;
        
        private string fwdSaleIntTpcdField;
        
        private double firstIssuAmtField;
        
        private double payinAmtField;
        
        private double issuRemaField;
        
        private double discnRateField;
        
        private double couponRateField;
        
        private string midredDtField;
        
        private double xpirGuarPrateField;
        
        private string xpirGuarPrateTpcdField;
        
        private string prcpRedWhcdField;
        
        private string repLmgrCustnoField;
        
        private string repLmgrCustNmField;
        
        private string commLmgrNmField;
        
        private string commAccepOrgNmField;
        
        private string intPayTimsTpcdField;
        
        private string mmEndIntPayYnField;
        
        private string intCalcBeginTpcdField;
        
        private string intCalcExpryTpcdField;
        
        private string intCalcUnitTpcdField;
        
        private double intCalcUnitIntAmtField;
        
        private string rvltSeverTpcdField;
        
        private long rvltSeverDecipCiphField;
        
        private string intAldtCalcTpcdField;
        
        private long intAldtCalcDaysField;
        
        private string leapyy1DdAddYnField;
        
        private string paycyundrCalcWayTpcdField;
        
        private long paycyundrAldtCalcDaysField;
        
        private string paycyundrLeapyy1DdAddYnField;
        
        private string firstIntPayDtField;
        
        private long intPayCycleTermsField;
        
        private string intPayCycleTpcdField;
        
        private string intCalcXcepAssiMmddField;
        
        private string intCalcXcepAssiMmField;
        
        private string intCalcXcepAssiDdField;
        
        private string prinRcvTpcdField;
        
        private string prinRcvFncecoMofnoField;
        
        private string prinRcvFncecoBronoField;
        
        private string prinRcvFncecoNoField;
        
        private string prinRcvFncecoNmField;
        
        private string localyPayPlaceFncecoMofnoField;
        
        private string prinRcvOrgCustnoField;
        
        private string prinRcvOrgCustNmField;
        
        private string prinRcvPlaceField;
        
        private string localyPayPlaceFncecoBronoField;
        
        private string localyPayPlaceFncecoNoField;
        
        private string localyPayPlaceFncecoNmField;
        
        private long prcpPayDeadlnYearsField;
        
        private long prcpPayDeadlnMmsField;
        
        private long intPayDeadlnYearsField;
        
        private long intPayDeadlnMmsField;
        
        private string lawhdayPrinPayddTpcdField;
        
        private string lawhdayIntPayddTpcdField;
        
        private string bankHolidayPrinPayddTpcdField;
        
        private string bankHolidayIntPayddTpcdField;
        
        private string acrintPayStdTpcdField;
        
        private string acrintPayYnField;
        
        private string taxaTpcdField;
        
        private string computMngtPartTpcdField;
        
        private string infoSrcTpcdField;
        
        private string firstRedDtField;
        
        private long yyRedNtimesField;
        
        private string defermTermBeginDtField;
        
        private string defermTermExpryDtField;
        
        private string redTermBeginDtField;
        
        private string redTermExpryDtField;
        
        private string specmentContentField;
        
        private string depoPossTpcdField;
        
        private string altTpcdField;
        
        private double regiRemqField;
        
        private double depoRemqField;
        
        private string listDtField;
        
        private string dlistDtField;
        
        private string depoAssiBeginDtField;
        
        private string depoAssiExpryDtField;
        
        private string apctDeptnoField;
        
        private string mmIssuYnField;
        
        private string idtrCustnoField;
        
        private string idtrCustNmField;
        
        private string idtrAssiTpcdField;
        
        private string crwdfYnField;
        
        private string qibYnField;
        
        private string qibTmnDtField;
        
        private string perptualBondYnField;
        
        private string perptualBondTmnDtField;
        
        private string regiAssiBeginDtField;
        
        private string regiAssiExpryDtField;
        
        private string xpiredYnField;
        
        private string exerMbodyTpcdField;
        
        private string intEstmMannTpcdField;
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public long bondNtimes {
            get {
                return this.bondNtimesField;
            }
            set {
                this.bondNtimesField = value;
                this.RaisePropertyChanged("bondNtimes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string issuWhcd {
            get {
                return this.issuWhcdField;
            }
            set {
                this.issuWhcdField = value;
                this.RaisePropertyChanged("issuWhcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string particulBondKindTpcd {
            get {
                return this.particulBondKindTpcdField;
            }
            set {
                this.particulBondKindTpcdField = value;
                this.RaisePropertyChanged("particulBondKindTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string optionTpcd {
            get {
                return this.optionTpcdField;
            }
            set {
                this.optionTpcdField = value;
                this.RaisePropertyChanged("optionTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string forcErlyRedYn {
            get {
                return this.forcErlyRedYnField;
            }
            set {
                this.forcErlyRedYnField = value;
                this.RaisePropertyChanged("forcErlyRedYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string mrChgTpcd {
            get {
                return this.mrChgTpcdField;
            }
            set {
                this.mrChgTpcdField = value;
                this.RaisePropertyChanged("mrChgTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string grtyTpcd {
            get {
                return this.grtyTpcdField;
            }
            set {
                this.grtyTpcdField = value;
                this.RaisePropertyChanged("grtyTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string grorgTpcd {
            get {
                return this.grorgTpcdField;
            }
            set {
                this.grorgTpcdField = value;
                this.RaisePropertyChanged("grorgTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string grorgCustno {
            get {
                return this.grorgCustnoField;
            }
            set {
                this.grorgCustnoField = value;
                this.RaisePropertyChanged("grorgCustno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string grorgCustNm {
            get {
                return this.grorgCustNmField;
            }
            set {
                this.grorgCustNmField = value;
                this.RaisePropertyChanged("grorgCustNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string grorgNm {
            get {
                return this.grorgNmField;
            }
            set {
                this.grorgNmField = value;
                this.RaisePropertyChanged("grorgNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public string grorgFncecoMofno {
            get {
                return this.grorgFncecoMofnoField;
            }
            set {
                this.grorgFncecoMofnoField = value;
                this.RaisePropertyChanged("grorgFncecoMofno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public string grorgFncecoBrono {
            get {
                return this.grorgFncecoBronoField;
            }
            set {
                this.grorgFncecoBronoField = value;
                this.RaisePropertyChanged("grorgFncecoBrono");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public string grorgFncecoNo {
            get {
                return this.grorgFncecoNoField;
            }
            set {
                this.grorgFncecoNoField = value;
                this.RaisePropertyChanged("grorgFncecoNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public string grorgFncecoNm {
            get {
                return this.grorgFncecoNmField;
            }
            set {
                this.grorgFncecoNmField = value;
                this.RaisePropertyChanged("grorgFncecoNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public long grtyDeadlnMms {
            get {
                return this.grtyDeadlnMmsField;
            }
            set {
                this.grtyDeadlnMmsField = value;
                this.RaisePropertyChanged("grtyDeadlnMms");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public string grorgDishontmMidredYn {
            get {
                return this.grorgDishontmMidredYnField;
            }
            set {
                this.grorgDishontmMidredYnField = value;
                this.RaisePropertyChanged("grorgDishontmMidredYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
        public string signaTpcd {
            get {
                return this.signaTpcdField;
            }
            set {
                this.signaTpcdField = value;
                this.RaisePropertyChanged("signaTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=21)]
        public string rankTpcd {
            get {
                return this.rankTpcdField;
            }
            set {
                this.rankTpcdField = value;
                this.RaisePropertyChanged("rankTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=22)]
        public string intPayWayTpcd {
            get {
                return this.intPayWayTpcdField;
            }
            set {
                this.intPayWayTpcdField = value;
                this.RaisePropertyChanged("intPayWayTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=23)]
        public string sintCintTpcd {
            get {
                return this.sintCintTpcdField;
            }
            set {
                this.sintCintTpcdField = value;
                this.RaisePropertyChanged("sintCintTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=24)]
        public string irateChgTpcd {
            get {
                return this.irateChgTpcdField;
            }
            set {
                this.irateChgTpcdField = value;
                this.RaisePropertyChanged("irateChgTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=25)]
        public string integIssuYn {
            get {
                return this.integIssuYnField;
            }
            set {
                this.integIssuYnField = value;
                this.RaisePropertyChanged("integIssuYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=26)]
        public string prccLinkedYn {
            get {
                return this.prccLinkedYnField;
            }
            set {
                this.prccLinkedYnField = value;
                this.RaisePropertyChanged("prccLinkedYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=27)]
        public string stripsPossYn {
            get {
                return this.stripsPossYnField;
            }
            set {
                this.stripsPossYnField = value;
                this.RaisePropertyChanged("stripsPossYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=28)]
        public string stripsTpcd {
            get {
                return this.stripsTpcdField;
            }
            set {
                this.stripsTpcdField = value;
                this.RaisePropertyChanged("stripsTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=29)]
        public string firstStripsSplitDt {
            get {
                return this.firstStripsSplitDtField;
            }
            set {
                this.firstStripsSplitDtField = value;
                this.RaisePropertyChanged("firstStripsSplitDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=30)]
        public string bokoIssnNo {
            get {
                return this.bokoIssnNoField;
            }
            set {
                this.bokoIssnNoField = value;
                this.RaisePropertyChanged("bokoIssnNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=31)]
        public string facevDiviPossYn {
            get {
                return this.facevDiviPossYnField;
            }
            set {
                this.facevDiviPossYnField = value;
                this.RaisePropertyChanged("facevDiviPossYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=32)]
        public double issuRate {
            get {
                return this.issuRateField;
            }
            set {
                this.issuRateField = value;
                this.RaisePropertyChanged("issuRate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=33)]
        public string issuDt {
            get {
                return this.issuDtField;
            }
            set {
                this.issuDtField = value;
                this.RaisePropertyChanged("issuDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=34)]
        public string redDt {
            get {
                return this.redDtField;
            }
            set {
                this.redDtField = value;
                this.RaisePropertyChanged("redDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=35)]
        public double xpiredRate {
            get {
                return this.xpiredRateField;
            }
            set {
                this.xpiredRateField = value;
                this.RaisePropertyChanged("xpiredRate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=36)]
        public string saleDt {
            get {
                return this.saleDtField;
            }
            set {
                this.saleDtField = value;
                this.RaisePropertyChanged("saleDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=37)]
        public string fwdSaleIntTpcd {
            get {
                return this.fwdSaleIntTpcdField;
            }
            set {
                this.fwdSaleIntTpcdField = value;
                this.RaisePropertyChanged("fwdSaleIntTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=38)]
        public double firstIssuAmt {
            get {
                return this.firstIssuAmtField;
            }
            set {
                this.firstIssuAmtField = value;
                this.RaisePropertyChanged("firstIssuAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=39)]
        public double payinAmt {
            get {
                return this.payinAmtField;
            }
            set {
                this.payinAmtField = value;
                this.RaisePropertyChanged("payinAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=40)]
        public double issuRema {
            get {
                return this.issuRemaField;
            }
            set {
                this.issuRemaField = value;
                this.RaisePropertyChanged("issuRema");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=41)]
        public double discnRate {
            get {
                return this.discnRateField;
            }
            set {
                this.discnRateField = value;
                this.RaisePropertyChanged("discnRate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=42)]
        public double couponRate {
            get {
                return this.couponRateField;
            }
            set {
                this.couponRateField = value;
                this.RaisePropertyChanged("couponRate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=43)]
        public string midredDt {
            get {
                return this.midredDtField;
            }
            set {
                this.midredDtField = value;
                this.RaisePropertyChanged("midredDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=44)]
        public double xpirGuarPrate {
            get {
                return this.xpirGuarPrateField;
            }
            set {
                this.xpirGuarPrateField = value;
                this.RaisePropertyChanged("xpirGuarPrate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=45)]
        public string xpirGuarPrateTpcd {
            get {
                return this.xpirGuarPrateTpcdField;
            }
            set {
                this.xpirGuarPrateTpcdField = value;
                this.RaisePropertyChanged("xpirGuarPrateTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=46)]
        public string prcpRedWhcd {
            get {
                return this.prcpRedWhcdField;
            }
            set {
                this.prcpRedWhcdField = value;
                this.RaisePropertyChanged("prcpRedWhcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=47)]
        public string repLmgrCustno {
            get {
                return this.repLmgrCustnoField;
            }
            set {
                this.repLmgrCustnoField = value;
                this.RaisePropertyChanged("repLmgrCustno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=48)]
        public string repLmgrCustNm {
            get {
                return this.repLmgrCustNmField;
            }
            set {
                this.repLmgrCustNmField = value;
                this.RaisePropertyChanged("repLmgrCustNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=49)]
        public string commLmgrNm {
            get {
                return this.commLmgrNmField;
            }
            set {
                this.commLmgrNmField = value;
                this.RaisePropertyChanged("commLmgrNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=50)]
        public string commAccepOrgNm {
            get {
                return this.commAccepOrgNmField;
            }
            set {
                this.commAccepOrgNmField = value;
                this.RaisePropertyChanged("commAccepOrgNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=51)]
        public string intPayTimsTpcd {
            get {
                return this.intPayTimsTpcdField;
            }
            set {
                this.intPayTimsTpcdField = value;
                this.RaisePropertyChanged("intPayTimsTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=52)]
        public string mmEndIntPayYn {
            get {
                return this.mmEndIntPayYnField;
            }
            set {
                this.mmEndIntPayYnField = value;
                this.RaisePropertyChanged("mmEndIntPayYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=53)]
        public string intCalcBeginTpcd {
            get {
                return this.intCalcBeginTpcdField;
            }
            set {
                this.intCalcBeginTpcdField = value;
                this.RaisePropertyChanged("intCalcBeginTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=54)]
        public string intCalcExpryTpcd {
            get {
                return this.intCalcExpryTpcdField;
            }
            set {
                this.intCalcExpryTpcdField = value;
                this.RaisePropertyChanged("intCalcExpryTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=55)]
        public string intCalcUnitTpcd {
            get {
                return this.intCalcUnitTpcdField;
            }
            set {
                this.intCalcUnitTpcdField = value;
                this.RaisePropertyChanged("intCalcUnitTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=56)]
        public double intCalcUnitIntAmt {
            get {
                return this.intCalcUnitIntAmtField;
            }
            set {
                this.intCalcUnitIntAmtField = value;
                this.RaisePropertyChanged("intCalcUnitIntAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=57)]
        public string rvltSeverTpcd {
            get {
                return this.rvltSeverTpcdField;
            }
            set {
                this.rvltSeverTpcdField = value;
                this.RaisePropertyChanged("rvltSeverTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=58)]
        public long rvltSeverDecipCiph {
            get {
                return this.rvltSeverDecipCiphField;
            }
            set {
                this.rvltSeverDecipCiphField = value;
                this.RaisePropertyChanged("rvltSeverDecipCiph");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=59)]
        public string intAldtCalcTpcd {
            get {
                return this.intAldtCalcTpcdField;
            }
            set {
                this.intAldtCalcTpcdField = value;
                this.RaisePropertyChanged("intAldtCalcTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=60)]
        public long intAldtCalcDays {
            get {
                return this.intAldtCalcDaysField;
            }
            set {
                this.intAldtCalcDaysField = value;
                this.RaisePropertyChanged("intAldtCalcDays");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=61)]
        public string leapyy1DdAddYn {
            get {
                return this.leapyy1DdAddYnField;
            }
            set {
                this.leapyy1DdAddYnField = value;
                this.RaisePropertyChanged("leapyy1DdAddYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=62)]
        public string paycyundrCalcWayTpcd {
            get {
                return this.paycyundrCalcWayTpcdField;
            }
            set {
                this.paycyundrCalcWayTpcdField = value;
                this.RaisePropertyChanged("paycyundrCalcWayTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=63)]
        public long paycyundrAldtCalcDays {
            get {
                return this.paycyundrAldtCalcDaysField;
            }
            set {
                this.paycyundrAldtCalcDaysField = value;
                this.RaisePropertyChanged("paycyundrAldtCalcDays");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=64)]
        public string paycyundrLeapyy1DdAddYn {
            get {
                return this.paycyundrLeapyy1DdAddYnField;
            }
            set {
                this.paycyundrLeapyy1DdAddYnField = value;
                this.RaisePropertyChanged("paycyundrLeapyy1DdAddYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=65)]
        public string firstIntPayDt {
            get {
                return this.firstIntPayDtField;
            }
            set {
                this.firstIntPayDtField = value;
                this.RaisePropertyChanged("firstIntPayDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=66)]
        public long intPayCycleTerms {
            get {
                return this.intPayCycleTermsField;
            }
            set {
                this.intPayCycleTermsField = value;
                this.RaisePropertyChanged("intPayCycleTerms");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=67)]
        public string intPayCycleTpcd {
            get {
                return this.intPayCycleTpcdField;
            }
            set {
                this.intPayCycleTpcdField = value;
                this.RaisePropertyChanged("intPayCycleTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=68)]
        public string intCalcXcepAssiMmdd {
            get {
                return this.intCalcXcepAssiMmddField;
            }
            set {
                this.intCalcXcepAssiMmddField = value;
                this.RaisePropertyChanged("intCalcXcepAssiMmdd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=69)]
        public string intCalcXcepAssiMm {
            get {
                return this.intCalcXcepAssiMmField;
            }
            set {
                this.intCalcXcepAssiMmField = value;
                this.RaisePropertyChanged("intCalcXcepAssiMm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=70)]
        public string intCalcXcepAssiDd {
            get {
                return this.intCalcXcepAssiDdField;
            }
            set {
                this.intCalcXcepAssiDdField = value;
                this.RaisePropertyChanged("intCalcXcepAssiDd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=71)]
        public string prinRcvTpcd {
            get {
                return this.prinRcvTpcdField;
            }
            set {
                this.prinRcvTpcdField = value;
                this.RaisePropertyChanged("prinRcvTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=72)]
        public string prinRcvFncecoMofno {
            get {
                return this.prinRcvFncecoMofnoField;
            }
            set {
                this.prinRcvFncecoMofnoField = value;
                this.RaisePropertyChanged("prinRcvFncecoMofno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=73)]
        public string prinRcvFncecoBrono {
            get {
                return this.prinRcvFncecoBronoField;
            }
            set {
                this.prinRcvFncecoBronoField = value;
                this.RaisePropertyChanged("prinRcvFncecoBrono");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=74)]
        public string prinRcvFncecoNo {
            get {
                return this.prinRcvFncecoNoField;
            }
            set {
                this.prinRcvFncecoNoField = value;
                this.RaisePropertyChanged("prinRcvFncecoNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=75)]
        public string prinRcvFncecoNm {
            get {
                return this.prinRcvFncecoNmField;
            }
            set {
                this.prinRcvFncecoNmField = value;
                this.RaisePropertyChanged("prinRcvFncecoNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=76)]
        public string localyPayPlaceFncecoMofno {
            get {
                return this.localyPayPlaceFncecoMofnoField;
            }
            set {
                this.localyPayPlaceFncecoMofnoField = value;
                this.RaisePropertyChanged("localyPayPlaceFncecoMofno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=77)]
        public string prinRcvOrgCustno {
            get {
                return this.prinRcvOrgCustnoField;
            }
            set {
                this.prinRcvOrgCustnoField = value;
                this.RaisePropertyChanged("prinRcvOrgCustno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=78)]
        public string prinRcvOrgCustNm {
            get {
                return this.prinRcvOrgCustNmField;
            }
            set {
                this.prinRcvOrgCustNmField = value;
                this.RaisePropertyChanged("prinRcvOrgCustNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=79)]
        public string prinRcvPlace {
            get {
                return this.prinRcvPlaceField;
            }
            set {
                this.prinRcvPlaceField = value;
                this.RaisePropertyChanged("prinRcvPlace");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=80)]
        public string localyPayPlaceFncecoBrono {
            get {
                return this.localyPayPlaceFncecoBronoField;
            }
            set {
                this.localyPayPlaceFncecoBronoField = value;
                this.RaisePropertyChanged("localyPayPlaceFncecoBrono");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=81)]
        public string localyPayPlaceFncecoNo {
            get {
                return this.localyPayPlaceFncecoNoField;
            }
            set {
                this.localyPayPlaceFncecoNoField = value;
                this.RaisePropertyChanged("localyPayPlaceFncecoNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=82)]
        public string localyPayPlaceFncecoNm {
            get {
                return this.localyPayPlaceFncecoNmField;
            }
            set {
                this.localyPayPlaceFncecoNmField = value;
                this.RaisePropertyChanged("localyPayPlaceFncecoNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=83)]
        public long prcpPayDeadlnYears {
            get {
                return this.prcpPayDeadlnYearsField;
            }
            set {
                this.prcpPayDeadlnYearsField = value;
                this.RaisePropertyChanged("prcpPayDeadlnYears");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=84)]
        public long prcpPayDeadlnMms {
            get {
                return this.prcpPayDeadlnMmsField;
            }
            set {
                this.prcpPayDeadlnMmsField = value;
                this.RaisePropertyChanged("prcpPayDeadlnMms");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=85)]
        public long intPayDeadlnYears {
            get {
                return this.intPayDeadlnYearsField;
            }
            set {
                this.intPayDeadlnYearsField = value;
                this.RaisePropertyChanged("intPayDeadlnYears");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=86)]
        public long intPayDeadlnMms {
            get {
                return this.intPayDeadlnMmsField;
            }
            set {
                this.intPayDeadlnMmsField = value;
                this.RaisePropertyChanged("intPayDeadlnMms");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=87)]
        public string lawhdayPrinPayddTpcd {
            get {
                return this.lawhdayPrinPayddTpcdField;
            }
            set {
                this.lawhdayPrinPayddTpcdField = value;
                this.RaisePropertyChanged("lawhdayPrinPayddTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=88)]
        public string lawhdayIntPayddTpcd {
            get {
                return this.lawhdayIntPayddTpcdField;
            }
            set {
                this.lawhdayIntPayddTpcdField = value;
                this.RaisePropertyChanged("lawhdayIntPayddTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=89)]
        public string bankHolidayPrinPayddTpcd {
            get {
                return this.bankHolidayPrinPayddTpcdField;
            }
            set {
                this.bankHolidayPrinPayddTpcdField = value;
                this.RaisePropertyChanged("bankHolidayPrinPayddTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=90)]
        public string bankHolidayIntPayddTpcd {
            get {
                return this.bankHolidayIntPayddTpcdField;
            }
            set {
                this.bankHolidayIntPayddTpcdField = value;
                this.RaisePropertyChanged("bankHolidayIntPayddTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=91)]
        public string acrintPayStdTpcd {
            get {
                return this.acrintPayStdTpcdField;
            }
            set {
                this.acrintPayStdTpcdField = value;
                this.RaisePropertyChanged("acrintPayStdTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=92)]
        public string acrintPayYn {
            get {
                return this.acrintPayYnField;
            }
            set {
                this.acrintPayYnField = value;
                this.RaisePropertyChanged("acrintPayYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=93)]
        public string taxaTpcd {
            get {
                return this.taxaTpcdField;
            }
            set {
                this.taxaTpcdField = value;
                this.RaisePropertyChanged("taxaTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=94)]
        public string computMngtPartTpcd {
            get {
                return this.computMngtPartTpcdField;
            }
            set {
                this.computMngtPartTpcdField = value;
                this.RaisePropertyChanged("computMngtPartTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=95)]
        public string infoSrcTpcd {
            get {
                return this.infoSrcTpcdField;
            }
            set {
                this.infoSrcTpcdField = value;
                this.RaisePropertyChanged("infoSrcTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=96)]
        public string firstRedDt {
            get {
                return this.firstRedDtField;
            }
            set {
                this.firstRedDtField = value;
                this.RaisePropertyChanged("firstRedDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=97)]
        public long yyRedNtimes {
            get {
                return this.yyRedNtimesField;
            }
            set {
                this.yyRedNtimesField = value;
                this.RaisePropertyChanged("yyRedNtimes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=98)]
        public string defermTermBeginDt {
            get {
                return this.defermTermBeginDtField;
            }
            set {
                this.defermTermBeginDtField = value;
                this.RaisePropertyChanged("defermTermBeginDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=99)]
        public string defermTermExpryDt {
            get {
                return this.defermTermExpryDtField;
            }
            set {
                this.defermTermExpryDtField = value;
                this.RaisePropertyChanged("defermTermExpryDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=100)]
        public string redTermBeginDt {
            get {
                return this.redTermBeginDtField;
            }
            set {
                this.redTermBeginDtField = value;
                this.RaisePropertyChanged("redTermBeginDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=101)]
        public string redTermExpryDt {
            get {
                return this.redTermExpryDtField;
            }
            set {
                this.redTermExpryDtField = value;
                this.RaisePropertyChanged("redTermExpryDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=102)]
        public string specmentContent {
            get {
                return this.specmentContentField;
            }
            set {
                this.specmentContentField = value;
                this.RaisePropertyChanged("specmentContent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=103)]
        public string depoPossTpcd {
            get {
                return this.depoPossTpcdField;
            }
            set {
                this.depoPossTpcdField = value;
                this.RaisePropertyChanged("depoPossTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=104)]
        public string altTpcd {
            get {
                return this.altTpcdField;
            }
            set {
                this.altTpcdField = value;
                this.RaisePropertyChanged("altTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=105)]
        public double regiRemq {
            get {
                return this.regiRemqField;
            }
            set {
                this.regiRemqField = value;
                this.RaisePropertyChanged("regiRemq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=106)]
        public double depoRemq {
            get {
                return this.depoRemqField;
            }
            set {
                this.depoRemqField = value;
                this.RaisePropertyChanged("depoRemq");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=107)]
        public string listDt {
            get {
                return this.listDtField;
            }
            set {
                this.listDtField = value;
                this.RaisePropertyChanged("listDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=108)]
        public string dlistDt {
            get {
                return this.dlistDtField;
            }
            set {
                this.dlistDtField = value;
                this.RaisePropertyChanged("dlistDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=109)]
        public string depoAssiBeginDt {
            get {
                return this.depoAssiBeginDtField;
            }
            set {
                this.depoAssiBeginDtField = value;
                this.RaisePropertyChanged("depoAssiBeginDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=110)]
        public string depoAssiExpryDt {
            get {
                return this.depoAssiExpryDtField;
            }
            set {
                this.depoAssiExpryDtField = value;
                this.RaisePropertyChanged("depoAssiExpryDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=111)]
        public string apctDeptno {
            get {
                return this.apctDeptnoField;
            }
            set {
                this.apctDeptnoField = value;
                this.RaisePropertyChanged("apctDeptno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=112)]
        public string mmIssuYn {
            get {
                return this.mmIssuYnField;
            }
            set {
                this.mmIssuYnField = value;
                this.RaisePropertyChanged("mmIssuYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=113)]
        public string idtrCustno {
            get {
                return this.idtrCustnoField;
            }
            set {
                this.idtrCustnoField = value;
                this.RaisePropertyChanged("idtrCustno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=114)]
        public string idtrCustNm {
            get {
                return this.idtrCustNmField;
            }
            set {
                this.idtrCustNmField = value;
                this.RaisePropertyChanged("idtrCustNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=115)]
        public string idtrAssiTpcd {
            get {
                return this.idtrAssiTpcdField;
            }
            set {
                this.idtrAssiTpcdField = value;
                this.RaisePropertyChanged("idtrAssiTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=116)]
        public string crwdfYn {
            get {
                return this.crwdfYnField;
            }
            set {
                this.crwdfYnField = value;
                this.RaisePropertyChanged("crwdfYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=117)]
        public string qibYn {
            get {
                return this.qibYnField;
            }
            set {
                this.qibYnField = value;
                this.RaisePropertyChanged("qibYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=118)]
        public string qibTmnDt {
            get {
                return this.qibTmnDtField;
            }
            set {
                this.qibTmnDtField = value;
                this.RaisePropertyChanged("qibTmnDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=119)]
        public string perptualBondYn {
            get {
                return this.perptualBondYnField;
            }
            set {
                this.perptualBondYnField = value;
                this.RaisePropertyChanged("perptualBondYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=120)]
        public string perptualBondTmnDt {
            get {
                return this.perptualBondTmnDtField;
            }
            set {
                this.perptualBondTmnDtField = value;
                this.RaisePropertyChanged("perptualBondTmnDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=121)]
        public string regiAssiBeginDt {
            get {
                return this.regiAssiBeginDtField;
            }
            set {
                this.regiAssiBeginDtField = value;
                this.RaisePropertyChanged("regiAssiBeginDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=122)]
        public string regiAssiExpryDt {
            get {
                return this.regiAssiExpryDtField;
            }
            set {
                this.regiAssiExpryDtField = value;
                this.RaisePropertyChanged("regiAssiExpryDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=123)]
        public string xpiredYn {
            get {
                return this.xpiredYnField;
            }
            set {
                this.xpiredYnField = value;
                this.RaisePropertyChanged("xpiredYn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=124)]
        public string exerMbodyTpcd {
            get {
                return this.exerMbodyTpcdField;
            }
            set {
                this.exerMbodyTpcdField = value;
                this.RaisePropertyChanged("exerMbodyTpcd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=125)]
        public string intEstmMannTpcd {
            get {
                return this.intEstmMannTpcdField;
            }
            set {
                this.intEstmMannTpcdField = value;
                this.RaisePropertyChanged("intEstmMannTpcd");
            }
        }
    }
}
