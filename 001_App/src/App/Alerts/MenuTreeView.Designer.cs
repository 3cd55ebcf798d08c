using JALDETRO.UIFramework;
using DraraLio;
using DraraLio.Data.DataEntity;
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace App.Alerts
{
    public partial class MenuTreeView
    {
        /// <summary>
        /// Raised when an entry is run: a left click on a program, or Open in the context menu.
        /// The node is the entry's node.
        /// </summary>
        public event RadTreeView.TreeViewEventHandler MenuExecuted;

        public MenuTreeView()
        {
            InitializeComponent();
        }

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
            this.MouseDown += new MouseEventHandler(this.treeView1_MouseDown);
            this.MouseMove += new MouseEventHandler(this.treeView1_MouseMove);
            this.MouseUp += new MouseEventHandler(this.TreeView_OMBeforeMouseEventSent_MouseUp);
            this.MouseClick += new MouseEventHandler(this.treeView1_MouseClick);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Keeps the mouse message being handled in LastMessage, so the mouse handlers can tell a
        /// button release from a press.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (Enum.IsDefined(typeof(WM_MESSAGE), m.Msg))
            {
                this.LastMessage = (WM_MESSAGE)m.Msg;
            }
            base.WndProc(ref m);
        }

        private void ExecuteMenu(MenuDataEntity menu)
        {
            RadTreeView.TreeViewEventHandler handler = this.MenuExecuted;
            if (handler != null)
            {
                handler(this, new RadTreeViewEventArgs(FindNode(this.Nodes, menu), this));
            }
        }

        private static RadTreeNode FindNode(RadTreeNodeCollection nodes, MenuDataEntity menu)
        {
            foreach (RadTreeNode node in nodes)
            {
                RadTreeNode found = node.Tag == menu ? node : FindNode(node.Nodes, menu);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private void FormSingleDelete_Click(object sender, EventArgs e)
        {
            if (m_TimerRunning || m_SelectedNode == null)
                return;

            m_SelectedNode.Remove();
            m_SelectedNode = null;
        }

        /// <summary>
        /// Empties the folder: its programs and its sub-folders go, the folder stays.
        /// </summary>
        private void FormDeleteAll_Click(object sender, EventArgs e)
        {
            if (m_TimerRunning || m_SelectedNode == null)
                return;

            m_SelectedNode.Nodes.Clear();
        }

        /// <summary>
        /// One tick of "delete children" (PerformScrolling): the next program of the folder goes;
        /// when none is left the timer stops and the menu works again.
        /// </summary>
        private void m_ScrollRepeatTimer_Tick(object sender, EventArgs e)
        {
            foreach (RadTreeNode node in this.ParentFolderNodes)
            {
                MenuDataEntity menu = node.Tag as MenuDataEntity;
                if (menu != null && menu.MenuType != MenuTypeT.Folder)
                {
                    this.ParentFolderNodes.Remove(node);
                    this.m_ScrollRepeatTimes++;
                    return;
                }
            }
            this.m_ScrollRepeatTimer.Stop();
            this.m_TimerRunning = false;
        }

        /// <summary>
        /// Drag-scroll: once a press has moved a row's height up or down, the rows follow the
        /// pointer (treeView1_MouseDown starts it, the mouse-up ends it).
        /// </summary>
        private void treeView1_MouseMove(object sender, MouseEventArgs e)
        {
            if (!this.m_MouseDown)
                return;

            if (!this.m_Scrolling && Math.Abs(e.Y - this.m_MouseDownPoint.Y) < this.ItemHeight)
                return;

            this.m_Scrolling = true;
            this.Cursor = Cursors.SizeNS;
            int rows = (this.m_PrevPoint.Y - e.Y) / this.ItemHeight;
            TreeNode top = this.TopNode;
            if (rows == 0 || top == null)
                return;

            for (int i = 0; i < Math.Abs(rows); i++)
            {
                TreeNode next = rows > 0 ? top.NextVisibleNode : top.PrevVisibleNode;
                if (next == null)
                    break;
                top = next;
            }
            this.TopNode = top;
            this.m_PrevPoint = new Point(e.X, this.m_PrevPoint.Y - rows * this.ItemHeight);
        }

        private sealed partial class NodeVisibilityHelper
        {
            internal RadElement Element;
        }
    }
}
