using System.IO;

namespace JALDETRO.UIFramework.Infrastructure.Properties
{
    /// <summary>
    /// Resources embedded in this assembly.
    /// </summary>
    internal static class Resources
    {
        /// <summary>The built-in profile catalog (XML of a ModuleTCollection).</summary>
        internal static string InnerProfileCatalog
        {
            get
            {
                using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("JALDETRO.UIFramework.Infrastructure.Properties.InnerProfileCatalog.xml"))
                using (var reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
