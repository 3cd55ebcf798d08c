// Stand-in for Prism v2 (Microsoft.Practices.Composite.Modularity): modules and the module catalog.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Composite.Modularity
{
    public interface IModule
    {
        void Initialize();
    }

    /// <summary>Describes one module: its name and its type's assembly-qualified name.</summary>
    public class ModuleInfo
    {
        public string ModuleName { get; set; }

        public string ModuleType { get; set; }
    }

    public interface IModuleCatalog
    {
        IEnumerable<ModuleInfo> Modules { get; }

        void AddModule(ModuleInfo moduleInfo);
    }

    public class ModuleCatalog : IModuleCatalog
    {
        private readonly List<ModuleInfo> modules = new List<ModuleInfo>();

        public IEnumerable<ModuleInfo> Modules
        {
            get { return modules; }
        }

        public void AddModule(ModuleInfo moduleInfo)
        {
            modules.Add(moduleInfo);
        }

        public ModuleCatalog AddModule(Type moduleType)
        {
            AddModule(new ModuleInfo { ModuleName = moduleType.Name, ModuleType = moduleType.AssemblyQualifiedName });
            return this;
        }
    }
}
