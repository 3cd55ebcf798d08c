using System.Configuration;

namespace JALDETRO.UIFramework.DataModel.Properties
{
    /// <summary>
    /// Server addresses. Each can be set in the program's .config (applicationSettings) or in code.
    /// WEB_SERVICE_IP_ADDRESS must contain a '.': the text before it names the settings files.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>Address of a web service: {0} the server address, {1} the endpoint name.</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://{0}/{1}")]
        public string WEB_SERVICE_URL
        {
            get { return (string)this["WEB_SERVICE_URL"]; }
            set { this["WEB_SERVICE_URL"] = value; }
        }

        /// <summary>Server address (host:port).</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("127.0.0.1:18080")]
        public string WEB_SERVICE_IP_ADDRESS
        {
            get { return (string)this["WEB_SERVICE_IP_ADDRESS"]; }
            set { this["WEB_SERVICE_IP_ADDRESS"] = value; }
        }

        /// <summary>Address of the server time (Base64 of yyyyMMddHHmmssfff): {0} the server address.</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://{0}/ServerTime")]
        public string SERVER_TIMEPARAM_URL
        {
            get { return (string)this["SERVER_TIMEPARAM_URL"]; }
            set { this["SERVER_TIMEPARAM_URL"] = value; }
        }
    }
}
