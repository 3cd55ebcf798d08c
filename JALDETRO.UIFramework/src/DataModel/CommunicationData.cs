using System;

namespace JALDETRO.UIFramework.DataModel
{
    /// <summary>
    /// The session values of the communication layer: read by a program that is not a WPF
    /// application, and where the WPF hosts' IApplication keeps them, so that CommunicationContext
    /// hands them to the worker processes.
    /// </summary>
    public static class CommunicationData
    {
        public static string SharedCookie { get; set; }

        public static string ServerEnSessionKey { get; set; }

        public static string ServerSSID { get; set; }

        public static bool IsWebServiceEnabled { get; set; }

        public static bool IsWebDebugMode { get; set; }

        public static bool IsTransSplunk { get; set; }

        public static string HostName { get; set; }

        public static string AppBrowserGuid { get; set; }

        public static string UserEqNum { get; set; }

        /// <summary>The server's clock, kept by TimeSync.</summary>
        public static DateTime AppDateTime { get; set; }

        /// <summary>Device-to-screen scale of the main window (X and Y).</summary>
        public static double M11 { get; set; }

        public static double M22 { get; set; }

        /// <summary>IApplication.SwitchUserAccs: the authority the user switched to.</summary>
        public static ChangeAuthorityDiv SwitchUserAccs { get; set; }

        /// <summary>IApplication.UserLoginType: the user's login type.</summary>
        public static LoginType UserLoginType { get; set; }
    }
}
