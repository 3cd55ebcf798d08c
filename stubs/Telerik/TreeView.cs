// Stand-in for Telerik UI for WinForms, written from its callers in DraraLio.Navigator (not Telerik's code).
// RadTreeView on System.Windows.Forms.TreeView and RadTreeNode on TreeNode, with the Rad events
// raised from the TreeView ones, editing allowed only through AllowEdit/BeginEdit, and a row
// element per node for callers that place things beside a row; the row under the pointer gets its
// MouseEnter and MouseLeave.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public delegate void RadTreeViewEventHandler(object sender, RadTreeViewEventArgs e);

    public delegate void RadTreeViewMouseEventHandler(object sender, RadTreeViewMouseEventArgs e);

    public delegate void RadTreeViewCancelEventHandler(object sender, RadTreeViewCancelEventArgs e);

    public delegate void TreeNodeEditedEventHandler(object sender, TreeNodeEditedEventArgs e);

    public delegate void TreeNodeFormattingEventHandler(object sender, TreeNodeFormattingEventArgs e);

    public class RadTreeViewEventArgs : EventArgs
    {
        public RadTreeViewEventArgs(RadTreeNode node, RadTreeView treeView)
        {
            Node = node;
            TreeView = treeView;
        }

        public RadTreeNode Node { get; private set; }

        public RadTreeView TreeView { get; private set; }
    }

    public class RadTreeViewMouseEventArgs : RadTreeViewEventArgs
    {
        public RadTreeViewMouseEventArgs(RadTreeNode node, RadTreeView treeView, MouseEventArgs originalEventArgs)
            : base(node, treeView)
        {
            OriginalEventArgs = originalEventArgs;
        }

        public MouseEventArgs OriginalEventArgs { get; private set; }
    }

    public class RadTreeViewCancelEventArgs : CancelEventArgs
    {
        public RadTreeViewCancelEventArgs(RadTreeNode node, RadTreeView treeView)
        {
            Node = node;
            TreeView = treeView;
        }

        public RadTreeNode Node { get; private set; }

        public RadTreeView TreeView { get; private set; }
    }

    public class TreeNodeEditedEventArgs : EventArgs
    {
        public TreeNodeEditedEventArgs(RadTreeNode node, bool canceled)
        {
            Node = node;
            Canceled = canceled;
        }

        public RadTreeNode Node { get; private set; }

        public bool Canceled { get; private set; }
    }

    public class TreeNodeFormattingEventArgs : EventArgs
    {
        public TreeNodeFormattingEventArgs(TreeNodeElement nodeElement)
        {
            NodeElement = nodeElement;
        }

        public TreeNodeElement NodeElement { get; private set; }
    }

    public class RadTreeView : TreeView, RadControl
    {
        public delegate void TreeViewEventHandler(object sender, RadTreeViewEventArgs e);

        private readonly ItemToolTip itemToolTip;
        private bool allowEdit;
        private RadTreeNode editRequested;
        private RadTreeNode hoveredNode;

        public RadTreeView()
        {
            HideSelection = false;
            ShowItemToolTips = true;
            itemToolTip = new ItemToolTip(this);
            TreeViewElement = new RadTreeViewElement(this);
            HScrollBar = new TreeScrollBarElement(this, ScrollType.Horizontal);
            ElementTree = new RadElementTree(this);
        }

        public event RadTreeViewEventHandler SelectedNodeChanged;

        public event RadTreeViewCancelEventHandler SelectedNodeChanging;

        public new event RadTreeViewMouseEventHandler NodeMouseClick;

        /// <summary>Raised after an edit ends, once the node holds its new text.</summary>
        public event TreeNodeEditedEventHandler Edited;

        public event ToolTipTextNeededEventHandler ToolTipTextNeeded;

        /// <summary>Raised once for each row element, when it is made.</summary>
        public event TreeNodeFormattingEventHandler NodeFormatting;

        public new RadTreeNodeCollection Nodes
        {
            get { return new RadTreeNodeCollection(base.Nodes); }
        }

        public new RadTreeNode SelectedNode
        {
            get { return base.SelectedNode as RadTreeNode; }
            set { base.SelectedNode = value; }
        }

        /// <summary>
        /// Whether a node's text can be edited. Unlike LabelEdit, a click on the selected node does
        /// not start an edit: only RadTreeNode.BeginEdit does, while this is true.
        /// </summary>
        public bool AllowEdit
        {
            get { return allowEdit; }
            set
            {
                allowEdit = value;
                if (editRequested == null)
                {
                    LabelEdit = value;
                }
            }
        }

        public bool ShowItemToolTips { get; set; }

        public RadTreeViewElement TreeViewElement { get; private set; }

        public RadScrollBarElement HScrollBar { get; private set; }

        public RadElementTree ElementTree { get; private set; }

        public new RadTreeNode GetNodeAt(Point point)
        {
            return base.GetNodeAt(point) as RadTreeNode;
        }

        internal void BeginEdit(RadTreeNode node)
        {
            if (!allowEdit || node.TreeView != this)
            {
                return;
            }
            editRequested = node;
            LabelEdit = true;
            node.BaseBeginEdit();
        }

        protected override void OnBeforeLabelEdit(NodeLabelEditEventArgs e)
        {
            // Edits start only from BeginEdit, never from a click on the selected node.
            if (editRequested == null || e.Node != editRequested)
            {
                e.CancelEdit = true;
                return;
            }
            base.OnBeforeLabelEdit(e);
        }

        protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            RadTreeNode node = e.Node as RadTreeNode;
            bool canceled = e.CancelEdit || e.Label == null;
            if (!canceled)
            {
                // The text is set here, before Edited, so handlers see the new text and may change
                // it; the TreeView must then not write the label over it.
                e.Node.Text = e.Label;
                e.CancelEdit = true;
            }
            editRequested = null;
            LabelEdit = allowEdit;
            TreeNodeEditedEventHandler handler = Edited;
            if (handler != null && node != null)
            {
                handler(this, new TreeNodeEditedEventArgs(node, canceled));
            }
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            RadTreeViewCancelEventHandler handler = SelectedNodeChanging;
            if (handler != null && !e.Cancel)
            {
                RadTreeViewCancelEventArgs args = new RadTreeViewCancelEventArgs(e.Node as RadTreeNode, this);
                handler(this, args);
                e.Cancel = args.Cancel;
            }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            RadTreeViewEventHandler handler = SelectedNodeChanged;
            if (handler != null)
            {
                handler(this, new RadTreeViewEventArgs(e.Node as RadTreeNode, this));
            }
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            RadTreeViewMouseEventHandler handler = NodeMouseClick;
            if (handler != null)
            {
                handler(this, new RadTreeViewMouseEventArgs(e.Node as RadTreeNode, this, ToMouseEventArgs(e)));
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            RadTreeNode node = GetNodeAt(e.Location);
            HoverRow(node);
            if (ShowItemToolTips)
            {
                itemToolTip.PointerOver(node, node == null ? null : node.Text, ToolTipTextNeeded);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            HoverRow(null);
            itemToolTip.Reset();
        }

        internal void OnNodeFormatting(TreeNodeElement element)
        {
            TreeNodeFormattingEventHandler handler = NodeFormatting;
            if (handler != null)
            {
                handler(this, new TreeNodeFormattingEventArgs(element));
            }
        }

        /// <summary>The row the pointer leaves gets MouseLeave, the one it enters MouseEnter.</summary>
        private void HoverRow(RadTreeNode node)
        {
            if (node == hoveredNode)
            {
                return;
            }
            if (hoveredNode != null && hoveredNode.TreeView == this)
            {
                TreeViewElement.GetElement(hoveredNode).OnMouseLeave(EventArgs.Empty);
            }
            hoveredNode = node;
            if (node != null)
            {
                TreeViewElement.GetElement(node).OnMouseEnter(EventArgs.Empty);
            }
        }

        private static MouseEventArgs ToMouseEventArgs(TreeNodeMouseClickEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }

    public class RadTreeNode : TreeNode
    {
        private TreeNodeElement element;

        public RadTreeNode()
        {
        }

        public RadTreeNode(string text)
            : base(text)
        {
        }

        public object Value { get; set; }

        /// <summary>The item the node was bound from; null for nodes added by hand.</summary>
        public object DataBoundItem { get; internal set; }

        public new RadTreeNodeCollection Nodes
        {
            get { return new RadTreeNodeCollection(base.Nodes); }
        }

        public new RadTreeNode Parent
        {
            get { return base.Parent as RadTreeNode; }
        }

        public new RadTreeNode PrevNode
        {
            get { return base.PrevNode as RadTreeNode; }
        }

        public new RadTreeNode NextNode
        {
            get { return base.NextNode as RadTreeNode; }
        }

        public new RadTreeView TreeView
        {
            get { return base.TreeView as RadTreeView; }
        }

        public bool Expanded
        {
            get { return IsExpanded; }
            set
            {
                if (value)
                {
                    Expand();
                }
                else
                {
                    Collapse();
                }
            }
        }

        public bool Selected
        {
            get { return IsSelected; }
            set
            {
                TreeView tree = base.TreeView;
                if (tree == null)
                {
                    return;
                }
                if (value)
                {
                    tree.SelectedNode = this;
                }
                else if (IsSelected)
                {
                    tree.SelectedNode = null;
                }
            }
        }

        /// <summary>Starts editing the text, if the tree's AllowEdit is on.</summary>
        public new void BeginEdit()
        {
            RadTreeView tree = TreeView;
            if (tree != null)
            {
                tree.BeginEdit(this);
            }
        }

        internal void BaseBeginEdit()
        {
            base.BeginEdit();
        }

        internal TreeNodeElement GetElement(RadTreeViewElement view)
        {
            if (element == null || element.Parent != view)
            {
                element = new TreeNodeElement(this);
                view.Children.Add(element);
                TreeView.OnNodeFormatting(element);
            }
            return element;
        }
    }

    /// <summary>The child nodes of a tree or node (a view over the TreeNodeCollection).</summary>
    public class RadTreeNodeCollection : IEnumerable<RadTreeNode>
    {
        private readonly TreeNodeCollection nodes;

        internal RadTreeNodeCollection(TreeNodeCollection nodes)
        {
            this.nodes = nodes;
        }

        public int Count
        {
            get { return nodes.Count; }
        }

        public RadTreeNode this[int index]
        {
            get { return (RadTreeNode)nodes[index]; }
        }

        public RadTreeNode Add(string text)
        {
            RadTreeNode node = new RadTreeNode(text);
            nodes.Add(node);
            return node;
        }

        public void Add(RadTreeNode node)
        {
            nodes.Add(node);
        }

        public void Remove(RadTreeNode node)
        {
            nodes.Remove(node);
        }

        public void Clear()
        {
            nodes.Clear();
        }

        /// <summary>Moves the node at oldIndex so that it ends up at newIndex.</summary>
        public void Move(int oldIndex, int newIndex)
        {
            if (oldIndex == newIndex)
            {
                return;
            }
            TreeNode node = nodes[oldIndex];
            TreeView tree = node.TreeView;
            bool selected = tree != null && tree.SelectedNode == node;
            nodes.RemoveAt(oldIndex);
            nodes.Insert(newIndex, node);
            if (selected)
            {
                tree.SelectedNode = node;
            }
        }

        public IEnumerator<RadTreeNode> GetEnumerator()
        {
            foreach (TreeNode node in nodes)
            {
                yield return (RadTreeNode)node;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The rows area of a tree: its bounds are the tree's client area.</summary>
    public class RadTreeViewElement : RadElement
    {
        private readonly RadTreeView treeView;

        internal RadTreeViewElement(RadTreeView treeView)
        {
            this.treeView = treeView;
            Host = treeView;
        }

        public override Rectangle Bounds
        {
            get { return new Rectangle(Point.Empty, treeView.ClientSize); }
            set { }
        }

        /// <summary>The row element of a node of this tree, or null for a node of another tree.</summary>
        public TreeNodeElement GetElement(RadTreeNode node)
        {
            if (node == null || node.TreeView != treeView)
            {
                return null;
            }
            return node.GetElement(this);
        }
    }

    /// <summary>The row of one node: as wide as the tree, as high as the node.</summary>
    public class TreeNodeElement : RadElement
    {
        internal TreeNodeElement(RadTreeNode node)
        {
            Data = node;
        }

        public RadTreeNode Data { get; private set; }

        public Rectangle BoundingRectangle
        {
            get { return Bounds; }
        }

        public override Rectangle Bounds
        {
            get
            {
                Rectangle node = Data.Bounds;
                TreeView tree = Data.TreeView;
                int width = tree == null ? node.Right : tree.ClientSize.Width;
                return new Rectangle(0, node.Y, width, node.Height);
            }
            set { }
        }
    }

    /// <summary>
    /// A tree's scroll bar. Node bounds already include the scroll offset, so Value is 0; the bar
    /// counts as visible when it takes room from the client area.
    /// </summary>
    internal sealed class TreeScrollBarElement : RadScrollBarElement
    {
        private readonly Control owner;

        public TreeScrollBarElement(Control owner, ScrollType scrollType)
        {
            this.owner = owner;
            ScrollType = scrollType;
            Host = owner;
        }

        public override ElementVisibility Visibility
        {
            get
            {
                int border = owner.Height - owner.ClientSize.Height;
                if (ScrollType == ScrollType.Vertical)
                {
                    border = owner.Width - owner.ClientSize.Width;
                    return border >= SystemInformation.VerticalScrollBarWidth ? ElementVisibility.Visible : ElementVisibility.Collapsed;
                }
                return border >= SystemInformation.HorizontalScrollBarHeight ? ElementVisibility.Visible : ElementVisibility.Collapsed;
            }
            set { }
        }
    }
}
