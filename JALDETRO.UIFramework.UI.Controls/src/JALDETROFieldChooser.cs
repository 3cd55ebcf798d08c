using Infragistics.Windows.DataPresenter;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// The field chooser JALDETRODataGrid lays over its task area.
    /// </summary>
    public class JALDETROFieldChooser : FieldChooser
    {
    }
}
