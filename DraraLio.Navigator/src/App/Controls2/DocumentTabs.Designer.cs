using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace App.Controls2
{
    public partial class DocumentTabs
    {
        private ToolStripDropDown hoverPopup;
        private ToolStripLabel hoverLabel;

        private void InitializeComponent()
        {
            this.TabContextMenu = new RadContextMenu();
            this.radMenuItem1 = new RadMenuItem();
            this.radMenuItem2 = new RadMenuItem();
            this.radMenuItem4 = new RadMenuItem();
            this.radMenuItem5 = new RadMenuItem();
            this.radMenuItem6 = new RadMenuItem();
            this.radMenuItem7 = new RadMenuItem();
            this.hoverPopup = new ToolStripDropDown();
            this.hoverLabel = new ToolStripLabel();
            //
            // the tab context menu
            //
            this.radMenuItem1.Text = "닫기";
            this.radMenuItem1.Click += new EventHandler(this.OnCloseTabClick);
            this.radMenuItem2.Text = "다른 탭 닫기";
            this.radMenuItem2.Click += new EventHandler(this.OnPageMenuClick);
            this.radMenuItem4.Text = "고정";
            this.radMenuItem4.Click += new EventHandler(this.OnTogglePinClick);
            this.radMenuItem5.Text = "모두 고정";
            this.radMenuItem5.Click += new EventHandler(this.OnPinAllClick);
            this.radMenuItem6.Text = "새로 고침";
            this.radMenuItem6.Click += new EventHandler(this.OnRefreshClick);
            this.radMenuItem7.Text = "취소";
            this.radMenuItem7.Click += new EventHandler(this.OnCancelMenuClick);
            this.TabContextMenu.Items.AddRange(new ToolStripItem[] {
                this.radMenuItem1, this.radMenuItem2, this.radMenuItem4,
                this.radMenuItem5, this.radMenuItem6, this.radMenuItem7 });
            //
            // hoverPopup: the title and program id of the tab under the pointer
            //
            this.hoverPopup.Items.Add(this.hoverLabel);
            //
            // DocumentTabs
            //
            this.ViewElement.ShowItemCloseButton = true;
            this.Name = "DocumentTabs";
            this.MouseDown += new MouseEventHandler(this.OnTabsMouseEvent);
            this.MouseMove += new MouseEventHandler(this.OnTabsMouseEvent);
            this.MouseWheel += new MouseEventHandler(this.OnTabsMouseEvent);
            this.MouseUp += new MouseEventHandler(this.OnTabsMouseUp);
            this.MouseHover += new EventHandler(this.OnTabsMouseHover);
            this.PageRemoving += new EventHandler<RadPageViewCancelEventArgs>(this.OnPageRemoving);
            this.PageRemoved += new EventHandler<RadPageViewEventArgs>(this.OnPageRemoved);
        }
    }
}
