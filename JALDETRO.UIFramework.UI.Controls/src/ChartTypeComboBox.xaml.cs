/*
 * Fills a ComboBox with the names of 25 chart types when it is constructed and preselects Column.
 * The names are spelled like the ChartType members, and Column is also the fallback of
 * ChartHelper.GetDefaultMappingType.
 */
using System.Windows.Controls;

namespace JALDETRO.UIFramework.UI.Controls
{
    //ComboBox Interaction logic
    public class ChartTypeComboBox : ComboBox
    {
        string[] ChartCollection = 
        { "Pie", "Line", "Area", "Column", "Bubble", "Bar", "Doughnut", "Cylinder", "CylinderBar", 
            "Spline", "StackedColumn", "StackedBar", "StackedArea", "StackedCylinder", "StackedCylinderBar",
            "Stacked100Column", "Stacked100Cylinder", "Stacked100CylinderBar", "Stacked100Bar", 
            "Stacked100Area", "Scatter", "ScatterLine", "Stock","Candlestick","Point"}; //Point series type, to be able to draw a point plot.

        public ChartTypeComboBox()
        {
            Add();
        }

        private void Add()
        {
            foreach (string s in ChartCollection)
            {
                this.Items.Add(s);
            }
            // Index 3 is "Column" in the array above, so reordering the array changes the initial
            // selection.
            if (this.Items.Count > 0) this.SelectedIndex = 3;
        }
    }
}
