using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace App.Alerts
{
    public partial class MenuTreeView
    {
        private void InitializeComponent()
        {
            this.ModuleSubmenu = new RadContextMenu();
            this.FormLoad = new RadMenuItem();
            RadMenuItem formRename = new RadMenuItem();
            this.FormUp = new RadMenuItem();
            this.FormDown = new RadMenuItem();
            this.FormSingleDelete = new RadMenuItem();
            this.FormChildDelete = new RadMenuItem();
            this.FormDeleteAll = new RadMenuItem();
            this.Search = new RadMenuItem();
            this.departmentInfo = new RadMenuItem();
            this.picBox = new PictureBox();
            this.m_ScrollRepeatTimer = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            //
            // the context menu
            //
            this.FormLoad.Name = "FormLoad";
            this.FormLoad.Text = "열기";
            this.FormLoad.Click += new EventHandler(this.ModuleSubmenu_SelectedItem);
            formRename.Name = "FormRename";
            formRename.Text = "이름 바꾸기";
            formRename.Click += new EventHandler(this.RenameNode_Click);
            this.FormUp.Name = "FormUp";
            this.FormUp.Text = "위로 이동";
            this.FormUp.Click += new EventHandler(this.FormUp_Click);
            this.FormDown.Name = "FormDown";
            this.FormDown.Text = "아래로 이동";
            this.FormDown.Click += new EventHandler(this.FormDown_Click);
            this.FormSingleDelete.Name = "FormSingleDelete";
            this.FormSingleDelete.Text = "삭제";
            this.FormSingleDelete.Click += new EventHandler(this.FormSingleDelete_Click);
            this.FormChildDelete.Name = "FormChildDelete";
            this.FormChildDelete.Text = "하위 프로그램 삭제";
            this.FormChildDelete.Click += new EventHandler(this.PerformScrolling);
            this.FormDeleteAll.Name = "FormDeleteAll";
            this.FormDeleteAll.Text = "모두 삭제";
            this.FormDeleteAll.Click += new EventHandler(this.FormDeleteAll_Click);
            // Search and department info have no action left in the program: they stay hidden.
            this.Search.Name = "Search";
            this.Search.Text = "메뉴 검색";
            this.Search.Visible = false;
            this.departmentInfo.Name = "departmentInfo";
            this.departmentInfo.Text = "부서 정보";
            this.departmentInfo.Visible = false;
            this.ModuleSubmenu.Items.AddRange(new ToolStripItem[] {
                this.FormLoad, formRename, this.FormUp, this.FormDown,
                this.FormSingleDelete, this.FormChildDelete, this.FormDeleteAll,
                this.Search, this.departmentInfo });
            this.ModuleSubmenu.DropDownClosed += new EventHandler(this.ModuleSubmenu_DropDownClosed);
            //
            // picBox: the marker beside the selected program's row
            //
            this.picBox.Name = "picBox";
            this.picBox.Size = new Size(14, 14);
            this.picBox.Visible = false;
            this.picBox.MouseDown += new MouseEventHandler(this.picBox_MouseDown);
            this.picBox.MouseUp += new MouseEventHandler(this.picBox_MouseUp);
            //
            // m_ScrollRepeatTimer: removes the programs of a folder one per tick
            //
            this.m_ScrollRepeatTimer.Interval = 30;
            this.m_ScrollRepeatTimer.Tick += new EventHandler(this.m_ScrollRepeatTimer_Tick);
            //
            // MenuTreeView
            //
            this.ColorOfSelectedNode = SystemColors.Highlight;
            this.ColorOfNotSelectedNode = SystemColors.Window;
            this.Controls.Add(this.picBox);
            this.ItemHeight = 22;
            this.Name = "MenuTreeView";
            this.SelectedNodeChanged += new RadTreeViewEventHandler(this.treeView1_SelectedNodeChanged);
            this.SelectedNodeChanged += new RadTreeViewEventHandler(this.TreeView_AfterSelected);
            this.SelectedNodeChanging += new RadTreeViewCancelEventHandler(this.MenuTreeView_SelectedNodeChanging);
            this.NodeMouseClick += new RadTreeViewMouseEventHandler(this.E_TreeView_NodeMouseClick);
            this.NodeMouseClick += new RadTreeViewMouseEventHandler(this.TreeView_NodeMouseDoubleClick);
            this.Edited += new TreeNodeEditedEventHandler(this.E_TreeView_NodeEditEnded);
            this.NodeFormatting += new TreeNodeFormattingEventHandler(this.MenuTreeView_NodeFormatting);
            this.MouseDown += new MouseEventHandler(this.treeView1_MouseDown);
            this.MouseMove += new MouseEventHandler(this.treeView1_MouseMove);
            this.MouseUp += new MouseEventHandler(this.TreeView_OMBeforeMouseEventSent_MouseUp);
            this.MouseClick += new MouseEventHandler(this.treeView1_MouseClick);
            this.ResumeLayout(false);
        }
    }
}
