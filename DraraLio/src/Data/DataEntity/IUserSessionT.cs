/*
 * Describes a user session that raises property-change notifications and tracks whether it has
 * been modified. It carries the user's service-and-role and business-subdivision collections,
 * customer, corporate and employee identifiers, section and department data, and login details
 * such as recent login time, connection address and password or OTP registration flags.
 */
using System.ComponentModel;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Multiprocess;

namespace DraraLio.Data.DataEntity
{
    public interface IUserSessionT : INotifyPropertyChanged
    {
        /// <summary>
        /// IsDirty is read-only here, so within this contract SetDirty is the only way to change
        /// it; implementers decide when changes mark the session dirty.
        /// </summary>
        bool IsDirty { get; }
        void SetDirty(bool dirty);

        // Service & Role / Dtail Bizdiv
        MenuSvcRoleVOCollection UserServiceRoles { get; set; }    // 유저 S&R
        MenuDtailBizdivVOCollection UserDtailBizdivs { get; set; }    // 유저 업무세분류

        // User Info
        string CUST_NM { get; set; }
        long CORP_CUSTNO { get; set; }
        string CORP_CUST_NM { get; set; }
        long JALDETRO_EMPNO { get; set; }
        string INDI_CORP_TPCD { get; set; }
        string NONRESI_FRINER_YN { get; set; }
        long USER_REGI_SEQ { get; set; }
        string USER_TPCD { get; set; }
        string USER_ROLE_TPCD { get; set; }
        string ALLIN_MNGR_YN { get; set; }
        string SECT_NO { get; set; }
        string SECT_NM { get; set; }
        /// <summary>
        /// Section and department numbers are typed as strings, while customer and employee numbers
        /// are long.
        /// </summary>
        string DEPTNO { get; set; }
        string DEPT_NM { get; set; }
        string PSNL_SECTNO { get; set; }
        string PSNL_DEPTNO { get; set; }
        long INDI_CUSTNO { get; set; }
        string SERVICE { get; set; }
        string SERVICE_ROLE { get; set; }
        string UserSignedData { get; set; }
        string HAS_TO_REGISTER_OTP_PIN { get; set; }
        string HAS_TO_CHANGE_PWD { get; set; }
        string RECENT_LOGIN_DTTM { get; set; }
        string CONN_IP { get; set; }
        string CERTIDN { get; set; }
        string JALDETRO_DUTIES_TPCD { get; set; }
        string UserAuthorityElevationLevel { get; set; }
    }
}
