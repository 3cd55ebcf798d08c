/*
 * Describes loading a profile catalog from a file path, then getting, adding or version-checking
 * its ModuleT entries.
 */
namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 프로파일 카탈로그 관리자 인터페이스
    /// </summary>
    public interface IProfileCatalogManager
    {
        void Load(string profileFilePath);

        ModuleT GetModule(string key);

        ModuleT[] GetModules();

        bool CheckVersionAndDownload(ModuleT module);

        void Add(ModuleT module);
    }
}
