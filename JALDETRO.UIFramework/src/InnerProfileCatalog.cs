using System.Collections.Generic;
using System.Linq;
using JALDETRO.UIFramework.FxExtension;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// The framework's own views (the built-in profile catalog, resource InnerProfileCatalog).
    /// </summary>
    public static class InnerProfileCatalog
    {
        private static HashSet<string> keys;

        public static bool IsInInnerProfileCatalog(string key)
        {
            if (keys == null)
            {
                var modules = JALDETRO.UIFramework.Infrastructure.Properties.Resources.InnerProfileCatalog
                    .StringToObject<ModuleTCollection>();
                keys = new HashSet<string>(modules.Where(m => m.ViewModels != null)
                    .SelectMany(m => m.ViewModels).Select(v => v.Key));
            }

            return key != null && keys.Contains(key);
        }
    }
}
