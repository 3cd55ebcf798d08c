namespace JALDETRO.UIFramework.UI.Controls.ISMG.SecnMngtWS {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.secnRegi.vo")]
    public class PrestkConvrgtRiDetailsVO : abstractVO {
        
        private string accumYnField;
        
        private string acrintPayYnField;
        
        private double acrintRateField;
        
        private string altTpcdField;
        
        private double cashAlocAmtField;
        
        private string coXrcTermBeginDtField;
        
        private string coXrcTermExpryDtField;
        
        private string contiDeadlnDtField;
        
        private string delayintPayYnField;
        
        private double delayintRateField;
        
        private string isinField;
        
        private double minhiDivRateField;
        
        private string oddlotPayDaysField;
        
        private string partiYnField;
        
        private string prestkRgtTpcdField;
        
        private string sharDeliDaysField;
        
        private string shrXrcTermBeginDtField;
        
        private string shrXrcTermExpryDtField;
        
        private double stkAlocRatioField;
        
        private string xpirAutoRedYnField;
        
        private string xrcMbodyTpcdField;
        
        private string xrcObjIsinField;
        
        private double xrcPriceField;
        
        private double xrcRatioField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accumYn {
            get {
                return this.accumYnField;
            }
            set {
                this.accumYnField = value;
                this.RaisePropertyChanged("accumYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acrintPayYn {
            get {
                return this.acrintPayYnField;
            }
            set {
                this.acrintPayYnField = value;
                this.RaisePropertyChanged("acrintPayYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double acrintRate {
            get {
                return this.acrintRateField;
            }
            set {
                this.acrintRateField = value;
                this.RaisePropertyChanged("acrintRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string altTpcd {
            get {
                return this.altTpcdField;
            }
            set {
                this.altTpcdField = value;
                this.RaisePropertyChanged("altTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double cashAlocAmt {
            get {
                return this.cashAlocAmtField;
            }
            set {
                this.cashAlocAmtField = value;
                this.RaisePropertyChanged("cashAlocAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string coXrcTermBeginDt {
            get {
                return this.coXrcTermBeginDtField;
            }
            set {
                this.coXrcTermBeginDtField = value;
                this.RaisePropertyChanged("coXrcTermBeginDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string coXrcTermExpryDt {
            get {
                return this.coXrcTermExpryDtField;
            }
            set {
                this.coXrcTermExpryDtField = value;
                this.RaisePropertyChanged("coXrcTermExpryDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string contiDeadlnDt {
            get {
                return this.contiDeadlnDtField;
            }
            set {
                this.contiDeadlnDtField = value;
                this.RaisePropertyChanged("contiDeadlnDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string delayintPayYn {
            get {
                return this.delayintPayYnField;
            }
            set {
                this.delayintPayYnField = value;
                this.RaisePropertyChanged("delayintPayYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double delayintRate {
            get {
                return this.delayintRateField;
            }
            set {
                this.delayintRateField = value;
                this.RaisePropertyChanged("delayintRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string isin {
            get {
                return this.isinField;
            }
            set {
                this.isinField = value;
                this.RaisePropertyChanged("isin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double minhiDivRate {
            get {
                return this.minhiDivRateField;
            }
            set {
                this.minhiDivRateField = value;
                this.RaisePropertyChanged("minhiDivRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string oddlotPayDays {
            get {
                return this.oddlotPayDaysField;
            }
            set {
                this.oddlotPayDaysField = value;
                this.RaisePropertyChanged("oddlotPayDays");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string partiYn {
            get {
                return this.partiYnField;
            }
            set {
                this.partiYnField = value;
                this.RaisePropertyChanged("partiYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prestkRgtTpcd {
            get {
                return this.prestkRgtTpcdField;
            }
            set {
                this.prestkRgtTpcdField = value;
                this.RaisePropertyChanged("prestkRgtTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sharDeliDays {
            get {
                return this.sharDeliDaysField;
            }
            set {
                this.sharDeliDaysField = value;
                this.RaisePropertyChanged("sharDeliDays");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shrXrcTermBeginDt {
            get {
                return this.shrXrcTermBeginDtField;
            }
            set {
                this.shrXrcTermBeginDtField = value;
                this.RaisePropertyChanged("shrXrcTermBeginDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shrXrcTermExpryDt {
            get {
                return this.shrXrcTermExpryDtField;
            }
            set {
                this.shrXrcTermExpryDtField = value;
                this.RaisePropertyChanged("shrXrcTermExpryDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double stkAlocRatio {
            get {
                return this.stkAlocRatioField;
            }
            set {
                this.stkAlocRatioField = value;
                this.RaisePropertyChanged("stkAlocRatio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string xpirAutoRedYn {
            get {
                return this.xpirAutoRedYnField;
            }
            set {
                this.xpirAutoRedYnField = value;
                this.RaisePropertyChanged("xpirAutoRedYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string xrcMbodyTpcd {
            get {
                return this.xrcMbodyTpcdField;
            }
            set {
                this.xrcMbodyTpcdField = value;
                this.RaisePropertyChanged("xrcMbodyTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string xrcObjIsin {
            get {
                return this.xrcObjIsinField;
            }
            set {
                this.xrcObjIsinField = value;
                this.RaisePropertyChanged("xrcObjIsin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double xrcPrice {
            get {
                return this.xrcPriceField;
            }
            set {
                this.xrcPriceField = value;
                this.RaisePropertyChanged("xrcPrice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double xrcRatio {
            get {
                return this.xrcRatioField;
            }
            set {
                this.xrcRatioField = value;
                this.RaisePropertyChanged("xrcRatio");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.secnRegi.vo")]
    public class DivDetailsVO : abstractVO {
        
        private string accumYnField;
        
        private string acrintPayYnField;
        
        private double acrintRateField;
        
        private string altTpcdField;
        
        private double cashAlocAmtField;
        
        private string coXrcTermBeginDtField;
        
        private string coXrcTermExpryDtField;
        
        private string contiDeadlnDtField;
        
        private string delayintPayYnField;
        
        private double delayintRateField;
        
        private string isinField;
        
        private double minhiDivRateField;
        
        private string partiYnField;
        
        private string prestkRgtTpcdField;
        
        private string shrXrcTermBeginDtField;
        
        private string shrXrcTermExpryDtField;
        
        private double stkAlocRatioField;
        
        private string xpirAutoRedYnField;
        
        private string xrcMbodyTpcdField;
        
        private string xrcObjIsinField;
        
        private double xrcPriceField;
        
        private double xrcRatioField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accumYn {
            get {
                return this.accumYnField;
            }
            set {
                this.accumYnField = value;
                this.RaisePropertyChanged("accumYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acrintPayYn {
            get {
                return this.acrintPayYnField;
            }
            set {
                this.acrintPayYnField = value;
                this.RaisePropertyChanged("acrintPayYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double acrintRate {
            get {
                return this.acrintRateField;
            }
            set {
                this.acrintRateField = value;
                this.RaisePropertyChanged("acrintRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string altTpcd {
            get {
                return this.altTpcdField;
            }
            set {
                this.altTpcdField = value;
                this.RaisePropertyChanged("altTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double cashAlocAmt {
            get {
                return this.cashAlocAmtField;
            }
            set {
                this.cashAlocAmtField = value;
                this.RaisePropertyChanged("cashAlocAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string coXrcTermBeginDt {
            get {
                return this.coXrcTermBeginDtField;
            }
            set {
                this.coXrcTermBeginDtField = value;
                this.RaisePropertyChanged("coXrcTermBeginDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string coXrcTermExpryDt {
            get {
                return this.coXrcTermExpryDtField;
            }
            set {
                this.coXrcTermExpryDtField = value;
                this.RaisePropertyChanged("coXrcTermExpryDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string contiDeadlnDt {
            get {
                return this.contiDeadlnDtField;
            }
            set {
                this.contiDeadlnDtField = value;
                this.RaisePropertyChanged("contiDeadlnDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string delayintPayYn {
            get {
                return this.delayintPayYnField;
            }
            set {
                this.delayintPayYnField = value;
                this.RaisePropertyChanged("delayintPayYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double delayintRate {
            get {
                return this.delayintRateField;
            }
            set {
                this.delayintRateField = value;
                this.RaisePropertyChanged("delayintRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string isin {
            get {
                return this.isinField;
            }
            set {
                this.isinField = value;
                this.RaisePropertyChanged("isin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double minhiDivRate {
            get {
                return this.minhiDivRateField;
            }
            set {
                this.minhiDivRateField = value;
                this.RaisePropertyChanged("minhiDivRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string partiYn {
            get {
                return this.partiYnField;
            }
            set {
                this.partiYnField = value;
                this.RaisePropertyChanged("partiYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string prestkRgtTpcd {
            get {
                return this.prestkRgtTpcdField;
            }
            set {
                this.prestkRgtTpcdField = value;
                this.RaisePropertyChanged("prestkRgtTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shrXrcTermBeginDt {
            get {
                return this.shrXrcTermBeginDtField;
            }
            set {
                this.shrXrcTermBeginDtField = value;
                this.RaisePropertyChanged("shrXrcTermBeginDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shrXrcTermExpryDt {
            get {
                return this.shrXrcTermExpryDtField;
            }
            set {
                this.shrXrcTermExpryDtField = value;
                this.RaisePropertyChanged("shrXrcTermExpryDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double stkAlocRatio {
            get {
                return this.stkAlocRatioField;
            }
            set {
                this.stkAlocRatioField = value;
                this.RaisePropertyChanged("stkAlocRatio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string xpirAutoRedYn {
            get {
                return this.xpirAutoRedYnField;
            }
            set {
                this.xpirAutoRedYnField = value;
                this.RaisePropertyChanged("xpirAutoRedYn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string xrcMbodyTpcd {
            get {
                return this.xrcMbodyTpcdField;
            }
            set {
                this.xrcMbodyTpcdField = value;
                this.RaisePropertyChanged("xrcMbodyTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string xrcObjIsin {
            get {
                return this.xrcObjIsinField;
            }
            set {
                this.xrcObjIsinField = value;
                this.RaisePropertyChanged("xrcObjIsin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double xrcPrice {
            get {
                return this.xrcPriceField;
            }
            set {
                this.xrcPriceField = value;
                this.RaisePropertyChanged("xrcPrice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double xrcRatio {
            get {
                return this.xrcRatioField;
            }
            set {
                this.xrcRatioField = value;
                this.RaisePropertyChanged("xrcRatio");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.secnRegi.vo")]
    public class StkDetailInfoVO : abstractVO {
        
        private SecnAbcInfoVO secnAbcInfoVOField;
        
        private DivDetailsVO divDetailsVOField;
        
        private PrestkConvrgtRiDetailsVO prestkConvrgtRiDetailsVOField;
        
        private PrestkRedrgtRiDetailsVO prestkRedrgtRiDetailsVOField;
        
        private SecnLimitVO[] secnLimitVOField;
        
        private NtimesDetailsVO[] ntimesDetailsVOField;
        
        private SecnListVO[] secnListVOField;
        
        private ConvObjSecnVO[] convObjSecnVOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SecnAbcInfoVO secnAbcInfoVO {
            get {
                return this.secnAbcInfoVOField;
            }
            set {
                this.secnAbcInfoVOField = value;
                this.RaisePropertyChanged("secnAbcInfoVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DivDetailsVO divDetailsVO {
            get {
                return this.divDetailsVOField;
            }
            set {
                this.divDetailsVOField = value;
                this.RaisePropertyChanged("divDetailsVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrestkConvrgtRiDetailsVO prestkConvrgtRiDetailsVO {
            get {
                return this.prestkConvrgtRiDetailsVOField;
            }
            set {
                this.prestkConvrgtRiDetailsVOField = value;
                this.RaisePropertyChanged("prestkConvrgtRiDetailsVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrestkRedrgtRiDetailsVO prestkRedrgtRiDetailsVO {
            get {
                return this.prestkRedrgtRiDetailsVOField;
            }
            set {
                this.prestkRedrgtRiDetailsVOField = value;
                this.RaisePropertyChanged("prestkRedrgtRiDetailsVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("secnLimitVO", Order=4, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public SecnLimitVO[] secnLimitVO {
            get {
                return this.secnLimitVOField;
            }
            set {
                this.secnLimitVOField = value;
                this.RaisePropertyChanged("secnLimitVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ntimesDetailsVO", Order=5, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public NtimesDetailsVO[] ntimesDetailsVO {
            get {
                return this.ntimesDetailsVOField;
            }
            set {
                this.ntimesDetailsVOField = value;
                this.RaisePropertyChanged("ntimesDetailsVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("secnListVO", Order=6, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public SecnListVO[] secnListVO {
            get {
                return this.secnListVOField;
            }
            set {
                this.secnListVOField = value;
                this.RaisePropertyChanged("secnListVO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("convObjSecnVO", Order=7, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ConvObjSecnVO[] convObjSecnVO {
            get {
                return this.convObjSecnVOField;
            }
            set {
                this.convObjSecnVOField = value;
                this.RaisePropertyChanged("convObjSecnVO");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.ismg.secnRegi.vo")]
    public class DtramtSchSecnbyCondiVO : abstractVO {
        
        private string isinField;
        
        private string issucoCustnoField;
        
        private string secnTpcdField;
        
        private string stdBeginDtField;
        
        private string stdEndDtField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string isin {
            get {
                return this.isinField;
            }
            set {
                this.isinField = value;
                this.RaisePropertyChanged("isin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string issucoCustno {
            get {
                return this.issucoCustnoField;
            }
            set {
                this.issucoCustnoField = value;
                this.RaisePropertyChanged("issucoCustno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string secnTpcd {
            get {
                return this.secnTpcdField;
            }
            set {
                this.secnTpcdField = value;
                this.RaisePropertyChanged("secnTpcd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stdBeginDt {
            get {
                return this.stdBeginDtField;
            }
            set {
                this.stdBeginDtField = value;
                this.RaisePropertyChanged("stdBeginDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stdEndDt {
            get {
                return this.stdEndDtField;
            }
            set {
                this.stdEndDtField = value;
                this.RaisePropertyChanged("stdEndDt");
            }
        }
    }
}
