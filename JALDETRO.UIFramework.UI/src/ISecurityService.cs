using System.Security.Principal;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.Multiprocess;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// The signed-in user as the views and ViewManager see it. The host registers an
    /// implementation after its login; a null UserSession is filled from the thread principal.
    /// </summary>
    public interface ISecurityService
    {
        /// <summary>
        /// Session of the signed-in user; handed to the worker processes in each ViewContext.
        /// </summary>
        UserSessionT UserSession { get; set; }

        UserT User { get; }

        /// <summary>
        /// Every service role of the user, one row per menu (menuRegiSeq) it applies to.
        /// </summary>
        MenuSvcRoleVOCollection AllUserServiceRoles { get; }

        /// <summary>
        /// Every detail business division of the user, one row per menu (menuRegiSeq); null when
        /// the user has none.
        /// </summary>
        MenuDtailBizdivVOCollection AllUserDtailBizdiv { get; }

        /// <summary>
        /// Locks the session; the user must sign in again to go on.
        /// </summary>
        void Lock();
    }

    /// <summary>
    /// Thread.CurrentPrincipal after a login; its Identity is a JALDETROUserIdentity.
    /// </summary>
    public interface IKSDUserPrincipal : IPrincipal
    {
    }

    /// <summary>
    /// Identity of the signed-in user, carrying the session the login returned.
    /// </summary>
    public class JALDETROUserIdentity : IIdentity
    {
        public JALDETROUserIdentity(string name, UserSessionT userSession)
        {
            this.Name = name;
            this.UserSession = userSession;
        }

        public string Name { get; private set; }

        public string AuthenticationType
        {
            get { return "JALDETRO"; }
        }

        public bool IsAuthenticated
        {
            get { return this.UserSession != null; }
        }

        public UserSessionT UserSession { get; private set; }
    }
}
