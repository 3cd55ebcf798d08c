// Stand-in for Telerik UI for WinForms, written from its callers in DraraLio.Navigator (not Telerik's code).
// RadPageView on System.Windows.Forms.TabControl and RadPageViewPage on TabPage. Each page in a
// view has an item (its tab) whose close button is drawn on the tab, with its own image, hover
// events and a click that removes the page; removals can be refused through PageRemoving.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls.UI
{
    public class RadPageViewEventArgs : EventArgs
    {
        public RadPageViewEventArgs(RadPageViewPage page)
        {
            Page = page;
        }

        public RadPageViewPage Page { get; private set; }
    }

    public class RadPageViewCancelEventArgs : CancelEventArgs
    {
        public RadPageViewCancelEventArgs(RadPageViewPage page)
        {
            Page = page;
        }

        public RadPageViewPage Page { get; private set; }
    }

    public class RadPageViewPage : TabPage
    {
        public RadPageViewPage()
        {
        }

        public RadPageViewPage(string text)
            : base(text)
        {
        }

        /// <summary>The page's tab while the page is in a view; null otherwise.</summary>
        public RadPageViewItem Item { get; internal set; }
    }

    /// <summary>The tab of a page.</summary>
    public class RadPageViewItem : RadElement
    {
        internal RadPageViewItem(RadPageViewPage page, RadPageView owner)
        {
            Page = page;
            Host = owner;
            ButtonsPanel = new RadPageViewItemButtonsPanel();
            Children.Add(ButtonsPanel);
        }

        public RadPageViewPage Page { get; private set; }

        public string Text
        {
            get { return Page.Text; }
        }

        public RadPageViewItemButtonsPanel ButtonsPanel { get; private set; }
    }

    public class RadPageViewItemButtonsPanel : RadElement
    {
        internal RadPageViewItemButtonsPanel()
        {
            CloseButton = new RadPageViewButtonElement();
            Children.Add(CloseButton);
        }

        public RadPageViewButtonElement CloseButton { get; private set; }
    }

    public class RadPageViewButtonElement : RadElement
    {
        private Image image;

        /// <summary>The button's picture; a cross is drawn while it is null.</summary>
        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                Invalidate();
            }
        }
    }

    /// <summary>The strip of tabs.</summary>
    public class RadPageViewElement : RadElement
    {
        private readonly RadPageView owner;
        private bool showItemCloseButton;

        internal RadPageViewElement(RadPageView owner)
        {
            this.owner = owner;
            Host = owner;
        }

        /// <summary>The tab of the selected page, or null.</summary>
        public RadPageViewItem SelectedItem
        {
            get
            {
                RadPageViewPage page = owner.SelectedPage;
                return page == null ? null : page.Item;
            }
        }

        public bool ShowItemCloseButton
        {
            get { return showItemCloseButton; }
            set
            {
                showItemCloseButton = value;
                owner.UpdateTabPadding();
            }
        }
    }

    public class RadPageView : TabControl
    {
        private const int CloseButtonSize = 16;
        private RadPageViewItem hoveredClose;

        public RadPageView()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
            Pages = new RadPageViewPageCollection(this);
            ViewElement = new RadPageViewElement(this);
        }

        /// <summary>Raised before a page is removed; setting Cancel keeps it.</summary>
        public event EventHandler<RadPageViewCancelEventArgs> PageRemoving;

        public event EventHandler<RadPageViewEventArgs> PageRemoved;

        public RadPageViewPageCollection Pages { get; private set; }

        public RadPageViewElement ViewElement { get; private set; }

        public RadPageViewPage SelectedPage
        {
            get { return SelectedTab as RadPageViewPage; }
            set { SelectedTab = value; }
        }

        internal void UpdateTabPadding()
        {
            Padding = ViewElement.ShowItemCloseButton ? new Point(6 + CloseButtonSize, 3) : new Point(6, 3);
            Invalidate();
        }

        internal bool RemovePage(RadPageViewPage page)
        {
            if (page == null || !TabPages.Contains(page))
            {
                return false;
            }
            EventHandler<RadPageViewCancelEventArgs> removing = PageRemoving;
            if (removing != null)
            {
                RadPageViewCancelEventArgs args = new RadPageViewCancelEventArgs(page);
                removing(this, args);
                if (args.Cancel)
                {
                    return false;
                }
            }
            TabPages.Remove(page);
            EventHandler<RadPageViewEventArgs> removed = PageRemoved;
            if (removed != null)
            {
                removed(this, new RadPageViewEventArgs(page));
            }
            return true;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            RadPageViewPage page = e.Control as RadPageViewPage;
            if (page != null && page.Item == null)
            {
                page.Item = new RadPageViewItem(page, this);
            }
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            RadPageViewPage page = e.Control as RadPageViewPage;
            if (page != null && !Controls.Contains(page))
            {
                if (hoveredClose == page.Item)
                {
                    hoveredClose = null;
                }
                page.Item = null;
            }
        }

        private Rectangle GetCloseButtonRectangle(int index)
        {
            Rectangle tab = GetTabRect(index);
            return new Rectangle(tab.Right - CloseButtonSize - 4, tab.Y + (tab.Height - CloseButtonSize) / 2, CloseButtonSize, CloseButtonSize);
        }

        private RadPageViewItem CloseButtonAt(Point point)
        {
            if (!ViewElement.ShowItemCloseButton)
            {
                return null;
            }
            for (int i = 0; i < TabCount; i++)
            {
                RadPageViewPage page = TabPages[i] as RadPageViewPage;
                if (page != null && page.Item != null && GetCloseButtonRectangle(i).Contains(point))
                {
                    return page.Item;
                }
            }
            return null;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index >= 0 && e.Index < TabCount)
            {
                TabPage tab = TabPages[e.Index];
                bool selected = e.Index == SelectedIndex;
                Rectangle bounds = e.Bounds;
                using (Brush back = new SolidBrush(selected ? SystemColors.Window : SystemColors.Control))
                {
                    e.Graphics.FillRectangle(back, bounds);
                }
                Rectangle textBounds = new Rectangle(bounds.X + 4, bounds.Y, bounds.Width - 8, bounds.Height);
                RadPageViewPage page = tab as RadPageViewPage;
                if (ViewElement.ShowItemCloseButton && page != null && page.Item != null)
                {
                    Rectangle close = GetCloseButtonRectangle(e.Index);
                    textBounds.Width = close.X - textBounds.X;
                    Image image = page.Item.ButtonsPanel.CloseButton.Image;
                    if (image != null)
                    {
                        e.Graphics.DrawImage(image, close);
                    }
                    else
                    {
                        Color color = page.Item == hoveredClose ? SystemColors.ControlText : SystemColors.GrayText;
                        TextPrimitive.Draw(e.Graphics, "\u00D7", Font, close, color, ContentAlignment.MiddleCenter);
                    }
                }
                TextPrimitive.Draw(e.Graphics, tab.Text, Font, textBounds, SystemColors.ControlText, ContentAlignment.MiddleLeft);
            }
            base.OnDrawItem(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            SetHoveredClose(CloseButtonAt(e.Location));
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            SetHoveredClose(null);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            RadPageViewItem item = CloseButtonAt(e.Location);
            if (item != null)
            {
                item.ButtonsPanel.CloseButton.OnClick(EventArgs.Empty);
                RemovePage(item.Page);
            }
        }

        private void SetHoveredClose(RadPageViewItem item)
        {
            if (item == hoveredClose)
            {
                return;
            }
            RadPageViewItem previous = hoveredClose;
            hoveredClose = item;
            if (previous != null)
            {
                previous.ButtonsPanel.CloseButton.OnMouseLeave(EventArgs.Empty);
            }
            if (item != null)
            {
                item.ButtonsPanel.CloseButton.OnMouseEnter(EventArgs.Empty);
            }
            Invalidate();
        }
    }

    public class RadPageViewPageCollection : IEnumerable<RadPageViewPage>
    {
        private readonly RadPageView owner;

        internal RadPageViewPageCollection(RadPageView owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return owner.TabPages.Count; }
        }

        public RadPageViewPage this[int index]
        {
            get { return (RadPageViewPage)owner.TabPages[index]; }
        }

        public void Add(RadPageViewPage page)
        {
            owner.TabPages.Add(page);
        }

        public int IndexOf(RadPageViewPage page)
        {
            return owner.TabPages.IndexOf(page);
        }

        /// <summary>Removes the page unless a PageRemoving handler cancels it.</summary>
        public void Remove(RadPageViewPage page)
        {
            owner.RemovePage(page);
        }

        public void RemoveAt(int index)
        {
            owner.RemovePage(this[index]);
        }

        public IEnumerator<RadPageViewPage> GetEnumerator()
        {
            foreach (TabPage page in owner.TabPages)
            {
                yield return (RadPageViewPage)page;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
