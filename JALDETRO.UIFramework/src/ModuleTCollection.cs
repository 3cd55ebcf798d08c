namespace JALDETRO.UIFramework
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <summary>
    ///
    /// </summary>
    /// <remarks/>
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "Modules")]
    [XmlRootAttribute(IsNullable = true, ElementName = "Modules")]
    [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
    public class ModuleTCollection : BindingList<ModuleT>
    {
    }
}
