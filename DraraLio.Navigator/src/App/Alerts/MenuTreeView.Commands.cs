using JALDETRO.UIFramework;
using DraraLio;
using DraraLio.Data.DataEntity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace App.Alerts
{
    /// <summary>
    /// Running an entry, the delete commands, the drag-scroll and the mouse message the handlers
    /// go by.
    /// </summary>
    public partial class MenuTreeView
    {
        /// <summary>
        /// Raised when an entry is run: a left click on a program, or Open in the context menu.
        /// The node is the entry's node.
        /// </summary>
        public event RadTreeView.TreeViewEventHandler MenuExecuted;

        /// <summary>The row elements that have their element (NodeFormatting).</summary>
        private readonly HashSet<TreeNodeElement> formattedElements = new HashSet<TreeNodeElement>();

        public MenuTreeView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the mouse message of the press or release being handled in LastMessage, so the
        /// mouse handlers can tell a button release from a press; a button other than the left or
        /// the right one leaves none of their messages.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.LastMessage = e.Button == MouseButtons.Left ? WM_MESSAGE.WM_LBUTTONDOWN
                : e.Button == MouseButtons.Right ? WM_MESSAGE.WM_RBUTTONDOWN : default(WM_MESSAGE);
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.LastMessage = e.Button == MouseButtons.Left ? WM_MESSAGE.WM_LBUTTONUP
                : e.Button == MouseButtons.Right ? WM_MESSAGE.WM_RBUTTONUP : default(WM_MESSAGE);
            base.OnMouseUp(e);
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

        /// <summary>
        /// Each row gets an element that shows while the pointer is over the row of a program and
        /// is hidden when it leaves (NodeVisibilityHelper); a row that is formatted again keeps
        /// the one it has.
        /// </summary>
        private void MenuTreeView_NodeFormatting(object sender, TreeNodeFormattingEventArgs e)
        {
            if (!this.formattedElements.Add(e.NodeElement))
            {
                return;
            }
            NodeVisibilityHelper helper = new NodeVisibilityHelper();
            helper.Element = new RadElement { Visibility = ElementVisibility.Hidden };
            e.NodeElement.Children.Add(helper.Element);
            e.NodeElement.MouseEnter += helper.UpdateVisibility;
            e.NodeElement.MouseLeave += helper.ShowElement;
        }

        private sealed partial class NodeVisibilityHelper
        {
            internal RadElement Element;
        }
    }
}
