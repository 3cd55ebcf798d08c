using System;
using System.Reflection;
using System.Xml.Serialization;
using System.Linq;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 모듈 차등화 적용을 위한 추가
    /// </summary>
    [XmlRoot(ElementName = "Module")]
    public class ModuleT
    {
        private string m_ModuleFilePath;
        private string m_ModuleFileName;
        private string m_ModuleName;
        private bool m_OnDemand;
        private string m_CodeGroupName;
        private ViewModelT[] m_Views;

        [XmlAttribute]
        public string ModuleFilePath
        {
            get { return m_ModuleFilePath; }
            set { m_ModuleFilePath = value; }
        }

        [XmlAttribute]
        public string ModuleFileName
        {
            get { return m_ModuleFileName; }
            set { m_ModuleFileName = value; }
        }

        [XmlAttribute]
        public string ModuleName
        {
            get { return m_ModuleName; }
            set { m_ModuleName = value; }
        }

        [XmlAttribute]
        public bool OnDemand
        {
            get { return m_OnDemand; }
            set { m_OnDemand = value; }
        }

        [XmlAttribute]
        public string CodeGroupName
        {
            get { return m_CodeGroupName; }
            set { m_CodeGroupName = value; }
        }

        [XmlElement(ElementName = "ViewModel")]
        public ViewModelT[] ViewModels
        {
            get { return m_Views; }
            set { m_Views = value; }
        }

        /// <summary>
        /// 키에 해당하는 뷰를 가져 온다.
        /// </summary>
        /// <param name="key">뷰 키</param>
        /// <returns>뷰</returns>
        public ViewModelT GetView(string key)
        {
            // Returns null when no ViewModel elements were deserialized, the same result as a
            // missing key.
            if (ViewModels == null)
                return null;

            // Keys are compared with ordinal equality; when several views share a key the first
            // one wins.
            var view = ViewModels.FirstOrDefault(item => item.Key == key);

            //During Internal switching, another profile catalog could be swithced after View-ViewModel are registered, therefore, an additional assembly loading is inserted.
            if (view != null && InnerProfileCatalog.IsInInnerProfileCatalog(key))
            {
                // Types are re-resolved from the assembly named by ModuleName on every lookup of
                // an inner-catalog key, so ModuleName must be loadable by Assembly.Load and the
                // full names must exist in it or the types become null. A view that is its own
                // data source names no view model and gets none.
                view.ViewType = Assembly.Load(ModuleName).GetType(view.ViewTypeFullName);
                view.ViewModelType = view.ViewModelTypeFullName == null ? null : Assembly.Load(ModuleName).GetType(view.ViewModelTypeFullName);
            }

            return view;
        }

        [XmlIgnore]
        public bool IsPhysicalFileExistLocally
        {
            get
            {
                // A module without a path counts as absent rather than being resolved against the
                // working directory.
                if (String.IsNullOrEmpty(ModuleFilePath))
                    return false;

                return System.IO.File.Exists(ModuleFilePath);
            }
        }
    }

}
