using System.Collections.ObjectModel;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 로그인 구분: the login modes of the login screen (Center, TEST, Save, Local) and the user
    /// kinds the login categories are built for (Personal, Corporate, Group, Administrator).
    /// </summary>
    public enum LoginType
    {
        Center,
        TEST,
        Save,
        Local,
        Personal,
        Corporate,
        Group,
        Administrator
    }

    /// <summary>권한 전환 구분</summary>
    public enum ChangeAuthorityDiv
    {
        Counselling,
        Business,
        Split,
        All,
        ChangeAuthority
    }

    /// <summary>사용자 정보</summary>
    public class UserT
    {
        public LoginType LoginType { get; set; }

        /// <summary>The ID the user signed in with.</summary>
        public string UserId { get; set; }

        /// <summary>The login categories (user kinds) the user may log in as.</summary>
        public UserLoginAuthorityCollection UserLoginCategories { get; set; }
    }

    /// <summary>One login category of a user, from one login record.</summary>
    public class UserLoginAuthority
    {
        public UserLoginAuthority(long userRegiSeq, string userTpcd, string userTpnm, string userRoleTpcd)
        {
            UserRegiSeq = userRegiSeq;
            UserTpcd = userTpcd;
            UserTpnm = userTpnm;
            UserRoleTpcd = userRoleTpcd;
        }

        public long UserRegiSeq { get; private set; }

        public string UserTpcd { get; private set; }

        public string UserTpnm { get; private set; }

        public string UserRoleTpcd { get; private set; }
    }

    public class UserLoginAuthorityCollection : Collection<UserLoginAuthority>
    {
    }
}
