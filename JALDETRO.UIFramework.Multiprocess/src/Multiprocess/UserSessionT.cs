using System.ComponentModel;
using System.Runtime.Serialization;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;

namespace JALDETRO.UIFramework.Multiprocess
{
  /// <summary>
  /// The signed-in user's session as main hands it to a worker inside ViewContext (and returns it from
  /// RetrieveViSession). Same shape as DraraLio's IUserSessionT, which lives above this assembly.
  /// IsDirty changes only through SetDirty; every setter raises PropertyChanged.
  /// </summary>
  [DataContract]
  public class UserSessionT : INotifyPropertyChanged
  {
    public event PropertyChangedEventHandler PropertyChanged;

    public bool IsDirty { get; private set; }

    public void SetDirty(bool dirty)
    {
      this.IsDirty = dirty;
    }

    private void Set<T>(ref T field, T value, string propertyName)
    {
      field = value;
      if (this.PropertyChanged != null)
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
    private MenuSvcRoleVOCollection _userServiceRoles;
    /// <summary>
    /// 유저 S&amp;R. It stays in main (not sent to workers: the collection's items carry its
    /// change handlers); a worker asks main for roles and accounts instead.
    /// </summary>
    public MenuSvcRoleVOCollection UserServiceRoles { get { return _userServiceRoles; } set { Set(ref _userServiceRoles, value, "UserServiceRoles"); } }

    private MenuDtailBizdivVOCollection _userDtailBizdivs;
    /// <summary>유저 업무세분류</summary>
    [DataMember]
    public MenuDtailBizdivVOCollection UserDtailBizdivs { get { return _userDtailBizdivs; } set { Set(ref _userDtailBizdivs, value, "UserDtailBizdivs"); } }

    private string _cust_nm;
    [DataMember]
    public string CUST_NM { get { return _cust_nm; } set { Set(ref _cust_nm, value, "CUST_NM"); } }

    private long _corp_custno;
    [DataMember]
    public long CORP_CUSTNO { get { return _corp_custno; } set { Set(ref _corp_custno, value, "CORP_CUSTNO"); } }

    private string _corp_cust_nm;
    [DataMember]
    public string CORP_CUST_NM { get { return _corp_cust_nm; } set { Set(ref _corp_cust_nm, value, "CORP_CUST_NM"); } }

    private long _jaldetro_empno;
    [DataMember]
    public long JALDETRO_EMPNO { get { return _jaldetro_empno; } set { Set(ref _jaldetro_empno, value, "JALDETRO_EMPNO"); } }

    private string _indi_corp_tpcd;
    [DataMember]
    public string INDI_CORP_TPCD { get { return _indi_corp_tpcd; } set { Set(ref _indi_corp_tpcd, value, "INDI_CORP_TPCD"); } }

    private string _nonresi_friner_yn;
    [DataMember]
    public string NONRESI_FRINER_YN { get { return _nonresi_friner_yn; } set { Set(ref _nonresi_friner_yn, value, "NONRESI_FRINER_YN"); } }

    private long _user_regi_seq;
    [DataMember]
    public long USER_REGI_SEQ { get { return _user_regi_seq; } set { Set(ref _user_regi_seq, value, "USER_REGI_SEQ"); } }

    private string _user_tpcd;
    [DataMember]
    public string USER_TPCD { get { return _user_tpcd; } set { Set(ref _user_tpcd, value, "USER_TPCD"); } }

    private string _user_role_tpcd;
    [DataMember]
    public string USER_ROLE_TPCD { get { return _user_role_tpcd; } set { Set(ref _user_role_tpcd, value, "USER_ROLE_TPCD"); } }

    private string _allin_mngr_yn;
    [DataMember]
    public string ALLIN_MNGR_YN { get { return _allin_mngr_yn; } set { Set(ref _allin_mngr_yn, value, "ALLIN_MNGR_YN"); } }

    private string _sect_no;
    [DataMember]
    public string SECT_NO { get { return _sect_no; } set { Set(ref _sect_no, value, "SECT_NO"); } }

    private string _sect_nm;
    [DataMember]
    public string SECT_NM { get { return _sect_nm; } set { Set(ref _sect_nm, value, "SECT_NM"); } }

    private string _deptno;
    [DataMember]
    public string DEPTNO { get { return _deptno; } set { Set(ref _deptno, value, "DEPTNO"); } }

    private string _dept_nm;
    [DataMember]
    public string DEPT_NM { get { return _dept_nm; } set { Set(ref _dept_nm, value, "DEPT_NM"); } }

    private string _psnl_sectno;
    [DataMember]
    public string PSNL_SECTNO { get { return _psnl_sectno; } set { Set(ref _psnl_sectno, value, "PSNL_SECTNO"); } }

    private string _psnl_deptno;
    [DataMember]
    public string PSNL_DEPTNO { get { return _psnl_deptno; } set { Set(ref _psnl_deptno, value, "PSNL_DEPTNO"); } }

    private long _indi_custno;
    [DataMember]
    public long INDI_CUSTNO { get { return _indi_custno; } set { Set(ref _indi_custno, value, "INDI_CUSTNO"); } }

    private string _service;
    [DataMember]
    public string SERVICE { get { return _service; } set { Set(ref _service, value, "SERVICE"); } }

    private string _service_role;
    [DataMember]
    public string SERVICE_ROLE { get { return _service_role; } set { Set(ref _service_role, value, "SERVICE_ROLE"); } }

    private string _userSignedData;
    [DataMember]
    public string UserSignedData { get { return _userSignedData; } set { Set(ref _userSignedData, value, "UserSignedData"); } }

    private string _has_to_register_otp_pin;
    [DataMember]
    public string HAS_TO_REGISTER_OTP_PIN { get { return _has_to_register_otp_pin; } set { Set(ref _has_to_register_otp_pin, value, "HAS_TO_REGISTER_OTP_PIN"); } }

    private string _has_to_change_pwd;
    [DataMember]
    public string HAS_TO_CHANGE_PWD { get { return _has_to_change_pwd; } set { Set(ref _has_to_change_pwd, value, "HAS_TO_CHANGE_PWD"); } }

    private string _recent_login_dttm;
    [DataMember]
    public string RECENT_LOGIN_DTTM { get { return _recent_login_dttm; } set { Set(ref _recent_login_dttm, value, "RECENT_LOGIN_DTTM"); } }

    private string _conn_ip;
    [DataMember]
    public string CONN_IP { get { return _conn_ip; } set { Set(ref _conn_ip, value, "CONN_IP"); } }

    private string _certidn;
    [DataMember]
    public string CERTIDN { get { return _certidn; } set { Set(ref _certidn, value, "CERTIDN"); } }

    private string _jaldetro_duties_tpcd;
    [DataMember]
    public string JALDETRO_DUTIES_TPCD { get { return _jaldetro_duties_tpcd; } set { Set(ref _jaldetro_duties_tpcd, value, "JALDETRO_DUTIES_TPCD"); } }

    private string _userAuthorityElevationLevel;
    [DataMember]
    public string UserAuthorityElevationLevel { get { return _userAuthorityElevationLevel; } set { Set(ref _userAuthorityElevationLevel, value, "UserAuthorityElevationLevel"); } }
  }
}
