using System.Linq;
using DraraLio;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication.COMN.LoginMngWS;

namespace FileTrust
{
    public partial class LoginCategoryBuilder
    {
        /// <summary>The records of a sign-in (COMN.LoginMngWS), one per login category.</summary>
        private readonly JALDETROLoginVO[] signInRecords;

        public LoginCategoryBuilder(JALDETROLoginVO[] records)
        {
            signInRecords = records ?? new JALDETROLoginVO[0];
            // A login type without rules of its own (the login screen's modes) keeps every record.
            loginRecords = signInRecords;
        }

        /// <summary>A personal (ID and password) login may use every record of the sign-in.</summary>
        private void ApplyPersonalLogin(UserT user)
        {
            loginRecords = signInRecords;
        }

        /// <summary>Corporate and group logins use the records of outside users.</summary>
        private void ApplyCorporateLogin(UserT user)
        {
            loginRecords = signInRecords.Where(r => r.USER_TPCD == GlobalConst.USER_TPCD_OUTSIDE).ToArray();
        }

        /// <summary>An administrator logs in with the records of inside users.</summary>
        private void ApplyAdministratorLogin(UserT user)
        {
            loginRecords = signInRecords.Where(r => r.USER_TPCD == GlobalConst.USER_TPCD_INSIDE).ToArray();
        }
    }
}
