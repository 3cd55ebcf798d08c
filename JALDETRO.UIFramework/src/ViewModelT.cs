using System;
using System.Xml.Serialization;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// One view of a module in the profile catalog: its key and the full names of its view and
    /// view model types. The types themselves are resolved at run time.
    /// </summary>
    public class ViewModelT
    {
        [XmlAttribute]
        public string Key { get; set; }

        [XmlAttribute]
        public string ViewTypeFullName { get; set; }

        [XmlAttribute]
        public string ViewModelTypeFullName { get; set; }

        [XmlIgnore]
        public Type ViewType { get; set; }

        [XmlIgnore]
        public Type ViewModelType { get; set; }
    }
}
