/*
 * A RadTreeView subclass that lists menu entries, each node carrying a MenuDataEntity in its
 * DataBoundItem or Tag. A left click on a non-folder node passes its entity to ExecuteMenu. Mouse
 * handlers record a press in m_MouseDown, the two points and Capture, and the mouse-up handler
 * clears them. While m_Scrolling or m_TimerRunning is true, clicks, menu actions and selection
 * changes are held back. A right button arriving through the double-click handler stores the node
 * in m_SelectedNode and opens ModuleSubmenu; rename, move and submenu actions then act on that
 * stored node. After each selection a PictureBox is placed at the right edge of a visible
 * non-folder node, or hidden.
 */
using JALDETRO.UIFramework;
using DraraLio;
using DraraLio.Data.DataEntity;
using DraraLio.Navigator.Properties;
using SmartAssembly.Attributes;
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace App.Alerts
{
    [DoNotObfuscate]
    public partial class MenuTreeView : RadTreeView
    {
        #region Field
        /// <summary>
        /// Holds the node's text from before a rename so that E_TreeView_NodeEditEnded can put it
        /// back when the edited text is blank.
        /// </summary>
        string m_CurrentNodeText;
        public RadPanel PreviewPanel;
        /// <summary>
        /// Compared with WM_LBUTTONUP and WM_RBUTTONDOWN to decide whether a node click or a
        /// mouse-down is acted on.
        /// </summary>
        public WM_MESSAGE LastMessage;
        [NonSerialized]
        internal string CachedKey;
        bool m_MouseDown = false;
        bool m_Scrolling = false;
        Point m_MouseDownPoint;
        Point m_PrevPoint;
        /// <summary>
        /// Started by PerformScrolling, which first resets m_ScrollRepeatTimes to 0.
        /// </summary>
        System.Windows.Forms.Timer m_ScrollRepeatTimer;
        int m_ScrollRepeatTimes = 0;
        /// <summary>
        /// While true, the submenu, click and rename handlers return at once, and PerformScrolling
        /// does not restart the timer.
        /// </summary>
        bool m_TimerRunning = false;
        /// <summary>
        /// True while the picture box is held down, so that treeView1_MouseDown starts no drag
        /// during that press.
        /// </summary>
        bool m_ScrollingEnded = false;
        RadTreeViewEventArgs m_AfterSelected;
        private bool m_IsActiveProcessMessageSend = false;
        private RadTreeNode m_SelectedNode; //TreeView에서 선택된 노드                
        Color ColorOfSelectedNode; //선택된 노드의색
        Color ColorOfNotSelectedNode; //선택되지 않은 노드의 색        
        System.Windows.Forms.PictureBox picBox;
        private RadContextMenu ModuleSubmenu;
        private RadMenuItem FormLoad;
        private RadMenuItem FormSingleDelete;
        private RadMenuItem FormChildDelete;
        private RadMenuItem FormDeleteAll;
        private RadMenuItem FormUp;
        private RadMenuItem FormDown;
        private RadMenuItem Search;
        private RadMenuItem departmentInfo;
        /// <summary>
        /// The children of m_SelectedNode, captured when a scroll run starts.
        /// </summary>
        private RadTreeNodeCollection ParentFolderNodes;

        #endregion

        /// <summary>
        /// Runs the entity of the right-clicked node. The popup closes even when the node has no
        /// entity, but it stays open when either guard returns early.
        /// </summary>
        private void ModuleSubmenu_SelectedItem(object sender, System.EventArgs e)
        {
            if (m_TimerRunning)
                return;

            if (m_SelectedNode == null)
                return;

            MenuDataEntity currMenuchk = (m_SelectedNode.DataBoundItem as MenuDataEntity) ?? (m_SelectedNode.Tag as MenuDataEntity);
            if (currMenuchk != null)
            {
                this.ExecuteMenu(currMenuchk);
            }
            this.ModuleSubmenu.DropDown.ClosePopup(RadPopupCloseReason.CloseCalled);
        }

        private void ModuleSubmenu_DropDownClosed(object sender, EventArgs e)
        {
        }

        #region Event

        #region TreeView

        private void treeView1_SelectedNodeChanged(object sender, RadTreeViewEventArgs e)
        {
            m_IsActiveProcessMessageSend = false;
        }

        private void E_TreeView_NodeMouseClick(object sender, RadTreeViewMouseEventArgs e)
        {
            // Only a click whose last message was a left-button release counts, so presses and
            // other buttons run nothing.
            if (m_Scrolling || this.LastMessage != WM_MESSAGE.WM_LBUTTONUP)
                return;

            if (m_TimerRunning)
                return;

            // The entity is read from the bound item first and from Tag second; a node with
            // neither throws on the next line. Folders are not opened here.
            MenuDataEntity currMenu = (e.Node.DataBoundItem as MenuDataEntity) ?? (e.Node.Tag as MenuDataEntity);
            if (currMenu.MenuType != MenuTypeT.Folder)
            {
                this.ExecuteMenu(currMenu);
                this.Focus();
            }
        }

        private void TreeView_NodeMouseDoubleClick(object sender, RadTreeViewMouseEventArgs e)
        {
            if (m_Scrolling)
                return;

            // Right clicks reach this handler too. The same tree-relative point serves the hit
            // test and the placement of the menu.
            if (e.OriginalEventArgs.Button == MouseButtons.Right)
            {
                Point point = new Point(e.OriginalEventArgs.X, e.OriginalEventArgs.Y);
                RadTreeNode node = e.TreeView.GetNodeAt(point);
                if (node != null)
                {
                    m_SelectedNode = node;
                    MenuDataEntity currMenu = node.DataBoundItem as MenuDataEntity;
                    if (currMenu == null)
                        currMenu = node.Tag as MenuDataEntity;

                    if (currMenu != null)
                    {
                        if (currMenu.MenuType == MenuTypeT.Folder)
                        {
                            // Child deletion is enabled only when the folder has at least one
                            // non-folder child. For children [Folder, Selection], CheckMenuType
                            // returns false, so the item is enabled. For an empty folder it
                            // returns true, so the item is disabled.
                            this.FormChildDelete.Enabled = !CheckMenuType(m_SelectedNode);
                            this.FormDeleteAll.Enabled = true;
                            this.FormLoad.Enabled = false;
                            this.FormSingleDelete.Enabled = false;
                        }
                        else
                        {
                            this.FormChildDelete.Enabled = false;
                            this.FormDeleteAll.Enabled = false;
                            this.FormLoad.Enabled = true;
                            this.FormSingleDelete.Enabled = true;
                        }

                        this.ModuleSubmenu.Show(this.ElementTree.Control, point);
                    }
                }
            }
        }

        private void E_TreeView_NodeEditEnded(object sender, TreeNodeEditedEventArgs e)
        {
            // Each guard returns without change. A rename that was not started through
            // RenameNode_Click leaves m_CurrentNodeText null, so it is never reverted.
            if (e == null)
            {
                return;
            }
            if (e.Node == null)
            {
                return;
            }
            if (e.Node.Text == null) return;
            if (m_CurrentNodeText == null) return;

            // For example, text "   " trims to empty and the saved text is restored. Any non-blank
            // text is kept as typed.
            if (string.IsNullOrEmpty(e.Node.Text.Trim()))
            {
                e.Node.Text = m_CurrentNodeText;
            }
        }

        #endregion

        #region MouseEvent
        /// <summary>
        /// Ends any press or drag: releases capture and restores the arrow cursor.
        /// </summary>
        private void TreeView_OMBeforeMouseEventSent_MouseUp(object sender, MouseEventArgs e)
        {
            this.m_MouseDown = false;
            this.m_Scrolling = false;
            this.Capture = false;
            this.Cursor = Cursors.Arrow;
        }

        private void treeView1_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void picBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.m_ScrollingEnded = true;
        }

        private void picBox_MouseUp(object sender, MouseEventArgs e)
        {
            this.m_ScrollingEnded = false;
        }

        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {
            // A drag starts only for a non-right press on a non-empty tree that is not on the
            // picture box.
            if (this.LastMessage == WM_MESSAGE.WM_RBUTTONDOWN)
                return;

            if (this.Nodes.Count == 0)
                return;

            if (this.m_ScrollingEnded)
                return;

            this.m_MouseDown = true;
            this.m_MouseDownPoint = new Point(e.X, e.Y);
            this.m_PrevPoint = new Point(e.X, e.Y);
            this.Capture = true;
        }

        #endregion

        #region ToolstripMenuItemClick

        private void RenameNode_Click(object sender, EventArgs e)
        {
            if (m_TimerRunning)
                return;

            if (m_SelectedNode == null)
                return;

            // AllowEdit is true only around the BeginEdit call and is switched off again right
            // after it.
            this.AllowEdit = true;
            m_CurrentNodeText = m_SelectedNode.Text;
            // Edits m_SelectedNode, the node last right-clicked.
            m_SelectedNode.BeginEdit();
            this.AllowEdit = false;
        }

        private void FormUp_Click(object sender, EventArgs e)
        {
            if (m_SelectedNode == null)
                return;

            if (m_SelectedNode.PrevNode == null)
                return;

            // Moves act on m_SelectedNode, as the guards check. A top-level node has no Parent:
            // it moves among the tree's own nodes.
            RadTreeNode parentNode = m_SelectedNode.Parent;
            // Move(index, prevIndex) shifts the node one slot up. A node at index 3 goes to index
            // 2, and the sibling that was there moves to 3.
            int index = m_SelectedNode.Index;
            int prevIndex = m_SelectedNode.PrevNode.Index;
            (parentNode != null ? parentNode.Nodes : this.Nodes).Move(index, prevIndex);
        }

        private void FormDown_Click(object sender, EventArgs e)
        {
            if (m_SelectedNode == null)
                return;

            if (m_SelectedNode.NextNode == null)
                return;

            RadTreeNode parentNode = m_SelectedNode.Parent;
            int index = m_SelectedNode.Index;
            // Mirrors FormUp_Click. A node at index 2 with a next sibling at 3 is moved to 3.
            int nextIndex = m_SelectedNode.NextNode.Index;
            (parentNode != null ? parentNode.Nodes : this.Nodes).Move(index, nextIndex);
        }
        #endregion

        #region ParentMenuItem

        private void TreeView_AfterSelected(object sender, RadTreeViewEventArgs e)
        {
            // Set on every selection, before the entity is checked. treeView1_SelectedNodeChanged
            // clears it again.
            m_IsActiveProcessMessageSend = true;
            MenuDataEntity currMenu = e.Node.DataBoundItem as MenuDataEntity;
            if (currMenu == null)
            {
                currMenu = e.Node.Tag as MenuDataEntity;
            }

            if (currMenu != null && currMenu.MenuType != MenuTypeT.Folder)
            {
                TreeNodeElement nodeElement = e.TreeView.TreeViewElement.GetElement(e.Node);
                if (nodeElement != null)
                {
                    Point location = nodeElement.BoundingRectangle.Location;
                    // The lower edge is estimated as 1.8 node heights below the top, plus the
                    // horizontal scroll value when that bar is visible. For top 100 and height 20
                    // with no bar, this gives 100 + 36 = 136, which must be under the tree's
                    // height.
                    float bottom = location.Y + (float)(nodeElement.BoundingRectangle.Height * 1.8)
                        + (e.TreeView.HScrollBar.Visibility == ElementVisibility.Visible ? e.TreeView.HScrollBar.Value : 0f);

                    if (location.Y >= 0 && bottom < e.TreeView.Height)
                    {
                        Rectangle bounds = nodeElement.BoundingRectangle;
                        // Places the box 2 pixels inside the right edge, shifted left by the
                        // horizontal scroll. For width 200, a box 16 wide and scroll 0: 200 - 16 -
                        // 0 - 2 = 182.
                        int x = bounds.Width - this.picBox.Width
                            - (e.TreeView.HScrollBar.Visibility == ElementVisibility.Visible ? e.TreeView.HScrollBar.Value : 0) - 2;
                        // The bounds are in the node element's parent coordinates, so they go
                        // through screen coordinates into this control's client space. The 4-pixel
                        // offset moves the box down inside the row.
                        Point clientLocation = this.PointToClient(nodeElement.Parent.PointToScreen(bounds.Location));
                        int y = clientLocation.Y + 4;
                        this.picBox.Location = new Point(x, y);

                        // The box takes the row's selected or unselected color so it matches the
                        // node behind it.
                        if (e.Node.Selected)
                            this.picBox.BackColor = this.ColorOfSelectedNode;
                        else
                            this.picBox.BackColor = this.ColorOfNotSelectedNode;
                    }
                    else
                    {
                        this.picBox.Visible = false;
                    }
                }
            }
            else
            {
                this.picBox.Visible = false;
            }

            // Kept even when the box was hidden, so it always holds the latest selection.
            m_AfterSelected = e;
        }

        #endregion

        #region TreeViewSelecting
        private void MenuTreeView_SelectedNodeChanging(object sender, RadTreeViewCancelEventArgs e)
        {
            // Blocks any selection change while a scroll is running, so dragging does not select
            // the nodes it passes over.
            if (m_Scrolling)
                e.Cancel = true;
        }
        #endregion

        #endregion

        #region Method
        /// <summary>
        /// Returns true when every child is a folder, and also when there are no children. It reads
        /// only Tag, not DataBoundItem.
        /// </summary>
        private bool CheckMenuType(RadTreeNode node)
        {
            bool ret = true;

            foreach (RadTreeNode item in node.Nodes)
            {
                MenuDataEntity viewer = item.Tag as MenuDataEntity;
                if (viewer.MenuType != MenuTypeT.Folder)
                {
                    ret = false;
                    break;
                }
            }

            return ret;
        }

        private Image GetMenuIcon(MenuTypeT menuType)
        {
            Image retImage = null;
            // Each listed menu type has its own resource. Any other value, including types added
            // later, gets C_ico_menuNothing.
            switch (menuType)
            {
                case MenuTypeT.Folder:
                    // 폴더 아이콘
                    retImage = Resources.C_ico_treeClosedFolder;
                    break;
                case MenuTypeT.Selection:
                    retImage = Resources.C_ico_menuSelectTask;
                    break;
                case MenuTypeT.Construer:
                    retImage = Resources.C_ico_menuInsertTask;
                    break;
                case MenuTypeT.Chart:
                    retImage = Resources.C_ico_menuCert;
                    break;
                case MenuTypeT.System:
                    retImage = Resources.C_ico_menuReady;
                    break;
                case MenuTypeT.Construer3:
                    retImage = Resources.C_ico_menuCriticalTask;
                    break;
                default:
                    retImage = Resources.C_ico_menuNothing;
                    break;
            }
                return retImage;
        }

        #endregion

        #region MouseWheelScroll
        /// <summary>
        /// Does nothing while a run is active or no node is stored. Otherwise it resets the repeat
        /// count, sets the flag, captures the children and starts the timer, in that order.
        /// </summary>
        private void PerformScrolling(object sender, EventArgs e)
        {
            if (this.m_TimerRunning)
                return;

            if (this.m_SelectedNode == null)
                return;

            this.m_ScrollRepeatTimes = 0;
            this.m_TimerRunning = true;
            this.ParentFolderNodes = this.m_SelectedNode.Nodes;
            this.m_ScrollRepeatTimer.Start();
        }
        #endregion

        private sealed partial class NodeVisibilityHelper
        {
            [NonSerialized]
            internal string PendingLabel;

            /// <summary>
            /// Reads the tree node through the parent TreeNodeElement and makes Element visible for
            /// non-folder nodes only. For a folder it leaves visibility as it was.
            /// </summary>
            internal void UpdateVisibility(object sender, EventArgs e)
            {
                RadTreeNode node = (this.Element.Parent as TreeNodeElement).Data;
                if (node != null)
                {
                    MenuDataEntity currMenu = node.Tag as MenuDataEntity;
                    if (currMenu.MenuType != MenuTypeT.Folder)
                    {
                        this.Element.Visibility = ElementVisibility.Visible;
                    }
                }
            }

            /// <summary>
            /// Sets Element to Hidden on every call, whatever the node.
            /// </summary>
            internal void ShowElement(object sender, EventArgs e)
            {
                this.Element.Visibility = ElementVisibility.Hidden;
            }
        }
    }
}
