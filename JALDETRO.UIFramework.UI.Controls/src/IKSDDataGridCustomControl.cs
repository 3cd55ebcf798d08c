namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// A control set as JALDETRODataGrid.CustomControl; the grid hands itself over once.
    /// </summary>
    public interface IKSDDataGridCustomControl
    {
        void Initialize(JALDETRODataGrid dataGrid);
    }
}
