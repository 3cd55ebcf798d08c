/*
 * Turns a user's login type and the instance's login records into the user's list of login
 * categories. The type selects one Apply method, then the loginRecords field decides the outcome,
 * so that field must be filled by the time the switch finishes. The IsAuthenticated flag skips
 * adding any categories.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.Communication.COMN.LoginMngWS;

namespace FileTrust
{
    public partial class LoginCategoryBuilder
    {
        public bool IsAuthenticated { get; set; }

        /// <summary>
        /// Returns false when a rule throws or no records exist. It returns true when
        /// IsAuthenticated is set, without adding anything. Otherwise it adds one category per
        /// record and returns true.
        /// </summary>
        public bool PopulateLoginCategories(UserT user)
        {
            bool result = false;
            // A null collection is replaced before the rules run, so the Add calls below never see
            // null.
            if (user.UserLoginCategories == null)
            {
                user.UserLoginCategories = new UserLoginAuthorityCollection();
            }
            try
            {
                // A login type matching none of the four cases runs no rule and goes straight to
                // the record check.
                switch (user.LoginType)
                {
                    case LoginType.Personal:
                        this.ApplyPersonalLogin(user);
                        break;
                    case LoginType.Corporate:
                        this.ApplyCorporateLogin(user);
                        break;
                    // Group logins follow the corporate rules.
                    case LoginType.Group:
                        this.ApplyCorporateLogin(user);
                        break;
                    case LoginType.Administrator:
                        this.ApplyAdministratorLogin(user);
                        break;
                }
            }
            catch
            {
                // Any exception from a rule is swallowed here, so the records are never read for
                // that call.
                return false;
            }
            // An empty record array yields false even when the switch succeeded; a null array
            // would throw here, outside the try.
            if (this.loginRecords.Length == 0)
            {
                result = false;
            }
            else if (this.IsAuthenticated)
            {
                result = true;
            }
            else
            {
                // Both branches build the same entry per record, so three records add three
                // categories in array order.
                if (this.loginRecords.Length == 1)
                {
                    // The type code is passed twice, as the second and fourth arguments.
                    user.UserLoginCategories.Add(new UserLoginAuthority(this.loginRecords[0].USER_REGI_SEQ, this.loginRecords[0].USER_TPCD, this.loginRecords[0].USER_TPNM, this.loginRecords[0].USER_TPCD));
                }
                else if (this.loginRecords.Length > 1)
                {
                    JALDETROLoginVO[] array = this.loginRecords;
                    for (int i = 0; i < array.Length; i++)
                    {
                        JALDETROLoginVO ksdloginVO = array[i];
                        user.UserLoginCategories.Add(new UserLoginAuthority(ksdloginVO.USER_REGI_SEQ, ksdloginVO.USER_TPCD, ksdloginVO.USER_TPNM, ksdloginVO.USER_TPCD));
                    }
                }
                result = true;
            }
            return result;
        }

        public MenuSvcRoleVOCollection RoleMenus { get; set; }

        public MenuDtailBizdivVOCollection BizdivMenus { get; set; }

        /// <summary>
        /// Read only after the switch; its length of zero, one, or more chooses the branch above.
        /// </summary>
        private JALDETROLoginVO[] loginRecords;

        private JALDETROLoginVO currentLogin = new JALDETROLoginVO();

        [NonSerialized]
        internal string LoginSource;
    }
}
