// Stand-in for Telerik UI for WinForms, written from its callers in DraraLio.Navigator (not Telerik's code).
// RadListView on System.Windows.Forms.ListView: a one-column list bound to a DataSource (each
// item keeps the object it shows as DataBoundItem), with per-item mouse events, item tooltips
// and the list/scroll-bar elements its callers walk.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI
{
    public enum ScrollType
    {
        Horizontal,
        Vertical
    }

    public class RadScrollBarElement : RadElement
    {
        public ScrollType ScrollType { get; set; }

        public int Value { get; set; }
    }

    public delegate void ListViewItemEventHandler(object sender, ListViewItemEventArgs e);

    public delegate void ListViewItemMouseEventHandler(object sender, ListViewItemEventArgs e);

    public class ListViewItemEventArgs : EventArgs
    {
        public ListViewItemEventArgs(ListViewDataItem item)
        {
            Item = item;
        }

        public ListViewDataItem Item { get; private set; }
    }

    /// <summary>One row of a RadListView, holding the object it was bound from.</summary>
    public class ListViewDataItem : ListViewItem
    {
        public ListViewDataItem()
        {
        }

        public ListViewDataItem(string text)
            : base(text)
        {
        }

        internal ListViewDataItem(object dataBoundItem, string text)
            : base(text)
        {
            DataBoundItem = dataBoundItem;
        }

        public object DataBoundItem { get; private set; }
    }

    public class RadListView : ListView, RadControl
    {
        private readonly ItemToolTip itemToolTip;
        private readonly ColumnHeader column;
        private readonly ListBinding binding;
        private ListViewDataItem hoveredItem;

        public RadListView()
        {
            // A single full-width column without header, so the list reads as a plain list.
            View = View.Details;
            HeaderStyle = ColumnHeaderStyle.None;
            FullRowSelect = true;
            MultiSelect = false;
            HideSelection = false;
            column = new ColumnHeader();
            Columns.Add(column);
            ShowItemToolTips = true;
            itemToolTip = new ItemToolTip(this);
            binding = new ListBinding(Rebind);
            ListViewElement = new RadListViewElement(this);
            ElementTree = new RadElementTree(this);
        }

        public event ListViewItemEventHandler ItemMouseClick;

        public event ListViewItemEventHandler ItemMouseDoubleClick;

        /// <summary>Raised when the pointer comes onto another item.</summary>
        public event ListViewItemEventHandler ItemMouseEnter;

        public event ToolTipTextNeededEventHandler ToolTipTextNeeded;

        /// <summary>A list or IListSource; an IBindingList keeps the rows up to date.</summary>
        [DefaultValue(null)]
        public object DataSource
        {
            get { return binding.DataSource; }
            set { binding.DataSource = value; }
        }

        /// <summary>The property of the bound objects shown as text (their ToString() if empty).</summary>
        [DefaultValue("")]
        public string DisplayMember
        {
            get { return binding.DisplayMember; }
            set { binding.DisplayMember = value; }
        }

        public ListViewDataItem SelectedItem
        {
            get { return SelectedItems.Count > 0 ? SelectedItems[0] as ListViewDataItem : null; }
            set
            {
                foreach (ListViewItem item in SelectedItems)
                {
                    if (item != value)
                    {
                        item.Selected = false;
                    }
                }
                if (value != null && value.ListView == this)
                {
                    value.Selected = true;
                    value.Focused = true;
                    value.EnsureVisible();
                }
            }
        }

        public RadListViewElement ListViewElement { get; private set; }

        public RadElementTree ElementTree { get; private set; }

        private void Rebind()
        {
            hoveredItem = null;
            itemToolTip.Reset();
            BeginUpdate();
            try
            {
                Items.Clear();
                foreach (object item in binding.Items())
                {
                    Items.Add(new ListViewDataItem(item, binding.GetText(item)));
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            column.Width = Math.Max(0, ClientSize.Width - 1);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            ListViewDataItem item = GetItemAt(e.X, e.Y) as ListViewDataItem;
            if (item == hoveredItem)
            {
                return;
            }
            hoveredItem = item;
            if (item != null)
            {
                ListViewItemEventHandler handler = ItemMouseEnter;
                if (handler != null)
                {
                    handler(this, new ListViewItemEventArgs(item));
                }
            }
            if (ShowItemToolTips)
            {
                itemToolTip.PointerOver(item, item == null ? null : item.Text, ToolTipTextNeeded);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hoveredItem = null;
            itemToolTip.Reset();
            // Leaving the rows while still over the list's right edge means the pointer went onto
            // the vertical scroll bar.
            Point p = PointToClient(Control.MousePosition);
            int barWidth = SystemInformation.VerticalScrollBarWidth;
            if (p.Y >= 0 && p.Y < ClientSize.Height && p.X >= ClientSize.Width - barWidth && p.X < ClientSize.Width + barWidth)
            {
                ListViewElement.View.VerticalScrollBar.OnMouseEnter(EventArgs.Empty);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            RaiseItemEvent(ItemMouseClick, e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            RaiseItemEvent(ItemMouseDoubleClick, e);
        }

        private void RaiseItemEvent(ListViewItemEventHandler handler, MouseEventArgs e)
        {
            ListViewDataItem item = GetItemAt(e.X, e.Y) as ListViewDataItem;
            if (handler != null && item != null)
            {
                handler(this, new ListViewItemEventArgs(item));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                binding.DataSource = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>The list's root element; its child is the view of the rows.</summary>
    public class RadListViewElement : RadElement
    {
        internal RadListViewElement(RadListView owner)
        {
            Host = owner;
            View = new SimpleListViewElement();
            Children.Add(View);
        }

        internal SimpleListViewElement View { get; private set; }
    }

    /// <summary>The view of a simple list: holds the vertical and horizontal scroll bars.</summary>
    public class SimpleListViewElement : RadElement
    {
        internal SimpleListViewElement()
        {
            VerticalScrollBar = new RadScrollBarElement { ScrollType = ScrollType.Vertical };
            HorizontalScrollBar = new RadScrollBarElement { ScrollType = ScrollType.Horizontal };
            Children.Add(VerticalScrollBar);
            Children.Add(HorizontalScrollBar);
        }

        internal RadScrollBarElement VerticalScrollBar { get; private set; }

        internal RadScrollBarElement HorizontalScrollBar { get; private set; }
    }
}

namespace Telerik.WinControls.UI.Data
{
    /// <summary>
    /// A list's binding to its data source: lists the bound objects and calls back when an
    /// IBindingList source changes or the source or display member is replaced.
    /// </summary>
    internal sealed class ListBinding
    {
        private readonly Action changed;
        private object dataSource;
        private IBindingList bindingList;
        private string displayMember = "";

        public ListBinding(Action changed)
        {
            this.changed = changed;
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (bindingList != null)
                {
                    bindingList.ListChanged -= OnListChanged;
                }
                dataSource = value;
                bindingList = DataItemReader.ResolveList(value) as IBindingList;
                if (bindingList != null)
                {
                    bindingList.ListChanged += OnListChanged;
                }
                changed();
            }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set
            {
                displayMember = value ?? "";
                changed();
            }
        }

        public IEnumerable Items()
        {
            return DataItemReader.ResolveList(dataSource) ?? new object[0];
        }

        public string GetText(object item)
        {
            return DataItemReader.GetText(item, displayMember);
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            changed();
        }
    }
}

namespace Telerik.WinControls.Data
{
    /// <summary>Reads bound data: the list behind a data source and a member's text.</summary>
    internal static class DataItemReader
    {
        public static IEnumerable ResolveList(object dataSource)
        {
            IListSource listSource = dataSource as IListSource;
            if (listSource != null)
            {
                return listSource.GetList();
            }
            return dataSource as IEnumerable;
        }

        public static string GetText(object item, string member)
        {
            if (item == null)
            {
                return "";
            }
            if (!string.IsNullOrEmpty(member))
            {
                PropertyDescriptor property = TypeDescriptor.GetProperties(item)[member];
                if (property != null)
                {
                    object value = property.GetValue(item);
                    return value == null ? "" : value.ToString();
                }
            }
            return item.ToString();
        }
    }
}
