namespace JALDETRO.UIFramework.UI
{
    using System.Windows;
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.Editors;

    /// <summary>
    /// Extender class for Datagrid
    /// </summary>
    public class DataGridFieldLayoutExtender : DependencyObject
    {
    }
}
