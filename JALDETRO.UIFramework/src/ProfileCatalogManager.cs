/*
 * Keeps the list of modules the main frame can load and resolves a requested view key to a module
 * whose DLL path is ready. Load fills the list from a profile file plus the built-in inner
 * catalog. Add and GetModule read and change that list, so they depend on Load having run, while
 * GetModules copes with an empty state. GetModule points a module either at a DLL under the
 * application's folders or, through CheckVersionAndDownload, at a path built from environment
 * variables.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using JALDETRO.UIFramework.FxExtension;
using System.Deployment.Application;
using System.Windows;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 프로파일 카탈로그 매니저의 구체 클래스를 나타냅니다.
    /// </summary>
    public class ProfileCatalogManager : IProfileCatalogManager
    {
        public ProfileCatalogManager()
        {
        }

        #region Properties
        /// <summary>
        /// Null until Load assigns it.
        /// </summary>
        ModuleTCollection _modules;
        /// <summary>
        /// 메인 프레임 모듈 목록을 가져옵니다.
        /// </summary>
        private ModuleTCollection Modules
        {
            get { return _modules; }
            set { _modules = value; }
        }
        #endregion



        #region IProfileCatalogManager 멤버입니다.
        public void Load(string profileFilePath)
        {
            if (File.Exists(profileFilePath))
            {
                string fileContent = File.ReadAllText(profileFilePath);
                // When the file is missing, Modules keeps its earlier value.
                Modules = fileContent.StringToObject<ModuleTCollection>();
            }

            // Falls back to an empty list so the inner catalog can still be appended.
            if (Modules == null)
            {
                Modules = new ModuleTCollection();
            }

            ModuleTCollection innerModules = JALDETRO.UIFramework.Infrastructure.Properties.Resources.InnerProfileCatalog
                .StringToObject<ModuleTCollection>();

            // Inner catalog entries go after the profile file's entries.
            Modules.AddRange(innerModules);

        }

        #region Main Gateway for Load Module(Download Version Checking,  Local manipulating)
        /// <summary>
        /// 버젼을 체크하고 다운로드합니다.
        /// </summary>
        /// <param name="module">검사할 모듈</param>
        /// <returns>성공 시 true</returns>
        /// <exception cref="JALDETRO.UIFramework.ExpectedApplicationException">웹서버의 모듈을 로컬로 가져오는 도중 문제발생</exception>
        /// <exception cref="System.InvalidOperationException">모듈 파일 경로를 얻지 못한 경우</exception>
        public bool CheckVersionAndDownload(ModuleT module)
        {
            try
            {
                // Without NTD_Url the user is told and the process is killed, so no download is
                // attempted.
                string url = Environment.GetEnvironmentVariable("NTD_Url");
                if (string.IsNullOrEmpty(url))
                {
                    MessageBox.Show("비정상적 방법으로 프로그램을 실행하여 eSAFE를 종료합니다.", 
                        "프로그램 실행 오류", MessageBoxButton.OK, MessageBoxImage.Error);
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
                
                // For example, base U and code group Biz give U/Biz.dll.gz.
                string fileUrl = string.Format("{0}/{1}.dll.gz", url, module.CodeGroupName);
                
                string downloadDestination, fileName;
               

                // The match is on the whole URL, base included. HomeTab and HelpReader are not
                // fetched; they point at a fixed DLL in the startup folder.
                if (fileUrl.Contains("HomeTab"))
                {
                    downloadDestination = System.Windows.Forms.Application.StartupPath;

                    fileName = downloadDestination + @"\JALDETRO.ApplicationBrowser.HomeTab.dll";

                    module.ModuleFilePath = fileName;
                }
                else if (fileUrl.Contains("HelpReader"))
                {
                    downloadDestination = System.Windows.Forms.Application.StartupPath;

                    fileName = downloadDestination + @"\JALDETRO.Document.HelpReader.dll";

                    module.ModuleFilePath = fileName;
                }
                else if (Environment.GetEnvironmentVariable("NOCACHE_URL") != null)
                {
                    downloadDestination = System.Windows.Forms.Application.StartupPath;
                    // NOCACHE_URL replaces NTD_Url as the base, and the current tick count is
                    // appended as the query string, so the URL differs on each call.
                    fileUrl = string.Format("{0}/{1}.dll.gz?" + DateTime.Now.Ticks, Environment.GetEnvironmentVariable("NOCACHE_URL"), module.CodeGroupName);
                    module.ModuleFilePath = ETagCacheMgr.Get(fileUrl, downloadDestination, module.CodeGroupName + ".dll.gz");
                }
                else
                {
                    downloadDestination = System.Windows.Forms.Application.StartupPath;
                    // The module path is whatever ETagCacheMgr.Get returns for this URL, the
                    // startup folder and the .dll.gz file name.
                    module.ModuleFilePath = ETagCacheMgr.Get(fileUrl, downloadDestination, module.CodeGroupName + ".dll.gz");

                }
            }
            catch (DeploymentException e)
            {
                // Only DeploymentException is wrapped; other exceptions pass through unchanged.
                throw new ExpectedApplicationException(ApplicationExceptionKindT.ServerDownloadError, module.CodeGroupName, e);
            }

            // An empty or null path from any branch is reported here, so a true result always
            // means ModuleFilePath is set.
            if (string.IsNullOrEmpty(module.ModuleFilePath))
            {
                throw new InvalidOperationException("Downloading business module has failed.");
            }

            return true;
        }


        #endregion



        public void Add(ModuleT module)
        {
            // A module with the same ModuleName is replaced. The first match is removed, and the
            // new module is appended at the end rather than at the old position.
            ModuleT findedModule =
                Modules.FirstOrDefault(item => item.ModuleName == module.ModuleName);
            
            if (findedModule != null)
            {
                Modules.Remove(findedModule);
            }

            Modules.Add(module);
        }


        public ModuleT GetModule(string key)
        {
            // The first module whose GetView finds the key wins.
            ModuleT findedModule = Modules.FirstOrDefault(item => item.GetView(key) != null);

            if (findedModule == null)
            {
                throw new InvalidOperationException("the module does not exist on catalog");
            }

            // Inner catalog modules keep their path and skip both the local lookup and the
            // download.
            if (InnerProfileCatalog.IsInInnerProfileCatalog(key))
            {
                return findedModule;
            }

            // bool.Parse throws when the UseLocalBusinessModule setting is missing or is not
            // true/false.
            if (bool.Parse(ConfigurationManager.AppSettings["UseLocalBusinessModule"]))
            {
                findedModule.ModuleFilePath =
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Modules",
                    Path.GetFileName(findedModule.ModuleFileName));

                // 로컬 Modules 폴더에 모듈이 없으면 newbizmodules 폴더에서 찾는다.
                if (!findedModule.IsPhysicalFileExistLocally)
                {
                    // Replace changes every "Modules" in the full path, so C:\App\Modules\X.dll
                    // becomes C:\App\newbizmodules\X.dll.
                    findedModule.ModuleFilePath = findedModule.ModuleFilePath.Replace("Modules", "newbizmodules");

                    if (!findedModule.IsPhysicalFileExistLocally)
                        throw new InvalidOperationException("module does not exist locally.");
                }
            }
            else
            {
                // 버전 체크 후 모듈 다운로드
                CheckVersionAndDownload(findedModule);
            }

            return findedModule;
        }



        public ModuleT[] GetModules()
        {
            if (Modules == null)
            {
                // Before Load has run, an empty array is returned instead of throwing.
                return new ModuleT[0];
            }

            return Modules.ToArray();
        }
        #endregion
    }
}
