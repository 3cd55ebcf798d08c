namespace JALDETRO.UIFramework.Communication.RMDM.ZipMngtWS
{

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.2022")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.etcInfoRegi.rmdm.bis.safe.jaldetro/")]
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

    protected void RaisePropertyChanged(string propertyName)
    {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null))
        {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.2022")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.rmdm.etcInfoRegi.vo")]
public class ZipSearchCondiVO : abstractVO {
    
    private string dongNmField;
    
    private string zipCdField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
    public string dongNm {
        get {
            return this.dongNmField;
        }
        set {
            this.dongNmField = value;
            this.RaisePropertyChanged("dongNm");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
    public string zipCd {
        get {
            return this.zipCdField;
        }
        set {
            this.zipCdField = value;
            this.RaisePropertyChanged("zipCd");
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.2022")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.rmdm.etcInfoRegi.vo")]
public class ZipInfoVO : abstractVO {
    
    private string addrField;
    
    private string buildingNmField;
    
    private string bunjiNmField;
    
    private string ccwardNmField;
    
    private string cprovNmField;
    
    private string degreeSignField;
    
    private string eMDongNmField;
    
    private string lastAltDttmField;
    
    private string modfDtField;
    
    private string riNmField;
    
    private string rotaField;
    
    private string seqField;
    
    private string zipCdField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
    public string addr {
        get {
            return this.addrField;
        }
        set {
            this.addrField = value;
            this.RaisePropertyChanged("addr");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
    public string buildingNm {
        get {
            return this.buildingNmField;
        }
        set {
            this.buildingNmField = value;
            this.RaisePropertyChanged("buildingNm");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
    public string bunjiNm {
        get {
            return this.bunjiNmField;
        }
        set {
            this.bunjiNmField = value;
            this.RaisePropertyChanged("bunjiNm");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
    public string ccwardNm {
        get {
            return this.ccwardNmField;
        }
        set {
            this.ccwardNmField = value;
            this.RaisePropertyChanged("ccwardNm");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
    public string cprovNm {
        get {
            return this.cprovNmField;
        }
        set {
            this.cprovNmField = value;
            this.RaisePropertyChanged("cprovNm");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
    public string degreeSign {
        get {
            return this.degreeSignField;
        }
        set {
            this.degreeSignField = value;
            this.RaisePropertyChanged("degreeSign");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
    public string EMDongNm {
        get {
            return this.eMDongNmField;
        }
        set {
            this.eMDongNmField = value;
            this.RaisePropertyChanged("EMDongNm");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
    public string lastAltDttm {
        get {
            return this.lastAltDttmField;
        }
        set {
            this.lastAltDttmField = value;
            this.RaisePropertyChanged("lastAltDttm");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
    public string modfDt {
        get {
            return this.modfDtField;
        }
        set {
            this.modfDtField = value;
            this.RaisePropertyChanged("modfDt");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
    public string riNm {
        get {
            return this.riNmField;
        }
        set {
            this.riNmField = value;
            this.RaisePropertyChanged("riNm");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
    public string rota {
        get {
            return this.rotaField;
        }
        set {
            this.rotaField = value;
            this.RaisePropertyChanged("rota");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
    public string seq {
        get {
            return this.seqField;
        }
        set {
            this.seqField = value;
            this.RaisePropertyChanged("seq");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
    public string zipCd {
        get {
            return this.zipCdField;
        }
        set {
            this.zipCdField = value;
            this.RaisePropertyChanged("zipCd");
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAddrResponse", WrapperNamespace="http://ws.etcInfoRegi.rmdm.bis.safe.jaldetro/", IsWrapped=true)]
public class retrieveAddrResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.etcInfoRegi.rmdm.bis.safe.jaldetro/", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("ZipInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ZipInfoVO[] ZipInfoVO;
    
    public retrieveAddrResponse() {
    }
    
    public retrieveAddrResponse(ZipInfoVO[] ZipInfoVO) {
        this.ZipInfoVO = ZipInfoVO;
    }
}

}
