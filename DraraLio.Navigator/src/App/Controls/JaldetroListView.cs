using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace App.Controls
{
    /// <summary>
    /// What a JaldetroListView lists; it decides which member of the bound rows is shown.
    /// </summary>
    public enum JaldetroListViewType
    {
        Default,
        Menu
    }

    /// <summary>
    /// A RadListView that knows what it lists. A Menu list shows MenuDataEntity rows by program
    /// name. EnableItemToolTips gives each row its own tooltip (its text); a list that shows its
    /// tips through ToolTipTextNeeded turns it off.
    /// </summary>
    public class JaldetroListView : RadListView
    {
        private JaldetroListViewType listViewType;
        private bool enableItemToolTips = true;

        public JaldetroListViewType ListViewType
        {
            get { return this.listViewType; }
            set
            {
                this.listViewType = value;
                this.DisplayMember = value == JaldetroListViewType.Menu ? "ProgramName" : "";
            }
        }

        public bool EnableItemToolTips
        {
            get { return this.enableItemToolTips; }
            set
            {
                this.enableItemToolTips = value;
                this.ApplyItemToolTips();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Rows bound after the last call get their tip text before the pointer reaches them.
            this.ApplyItemToolTips();
            base.OnMouseMove(e);
        }

        private void ApplyItemToolTips()
        {
            foreach (ListViewItem item in this.Items)
            {
                item.ToolTipText = this.enableItemToolTips ? item.Text : string.Empty;
            }
        }
    }
}
