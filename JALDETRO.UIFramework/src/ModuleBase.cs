/*
 * Base for Prism modules whose Initialize registers a profile. A non-empty ModuleMetadata starting
 * with SCDSA002 is rejected as a corrupt file. Other non-empty text is deserialized to ModuleT,
 * stamped with the defining assembly's file name and name, and added to the Unity-injected
 * ProfileCatalogManager; empty metadata does nothing.
 */
using System;
using System.IO;
using System.Reflection;
using JALDETRO.UIFramework.FxExtension;
using Microsoft.Practices.Composite.Modularity;
using Unity;

namespace JALDETRO.UIFramework
{
    public abstract class ModuleBase : IModule
    {
        /// <summary>
        /// Set by Unity property injection; it must be set before Initialize runs with non-empty
        /// metadata, or the Add call dereferences null.
        /// </summary>
        [Unity.Dependency]
        public IProfileCatalogManager ProfileCatalogManager { private get; set; }

        public abstract string ModuleMetadata { get; }
        
        public virtual void Initialize()
        {
            var metadata = ModuleMetadata;

            if (!string.IsNullOrEmpty(metadata) && ModuleMetadata.IndexOf("SCDSA002") == 0)
            {
                throw new ExpectedApplicationException(ApplicationExceptionKindT.CorruptFileException, ModuleFileName);
            }

            if (string.IsNullOrEmpty(metadata))
            {
                //do nothing, no module metadata
            }
            else
            {
                var profile = metadata.StringToObject<ModuleT>();
                profile.ModuleFileName = ModuleFileName;
                profile.ModuleName = ModuleName;

                ProfileCatalogManager.Add(profile);
            }
        }

        protected string ModuleFileName
        {
            get
            {
                // GetType() resolves to the derived module class, so both properties name that
                // class's assembly.
                return Path.GetFileName(GetType().Assembly.Location);
            }
        }

        protected string ModuleName
        {
            get
            {
                return GetType().Assembly.GetName().Name;
            }
        }
    }
}
