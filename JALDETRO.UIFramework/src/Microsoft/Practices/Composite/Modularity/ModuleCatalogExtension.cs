/*
 * Adds a module type to a Prism ModuleCatalog unless an entry with the same assembly-qualified
 * name already exists, so repeated calls register it only once.
 */
using System;

namespace Microsoft.Practices.Composite.Modularity
{
    public static class ModuleCatalogExtension
    {
        public static void AddModuleIfNotExist(this ModuleCatalog moduleCatalog, Type moduleType)
        {
            foreach (var module in moduleCatalog.Modules)
            {
                // Exact string equality against AssemblyQualifiedName, which includes the assembly
                // version, culture and public key token.
                if (module.ModuleType == moduleType.AssemblyQualifiedName)
                {
                    return;
                }
            }

            moduleCatalog.AddModule(moduleType);
        }
    }
}
