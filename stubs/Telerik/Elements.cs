// Stand-in for Telerik UI for WinForms, written from its callers in DraraLio.Navigator (not Telerik's code).
// The element model: light objects that stand for parts of a control (a tree row, a scroll bar, a
// tab's close button, a label inside a desktop alert). They keep a parent/children tree, a
// visibility and bounds relative to their parent, and map points to the screen through the
// control that hosts the root element.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum ElementVisibility
    {
        Visible,
        Hidden,
        Collapsed
    }

    public class RadElement
    {
        private RadElementCollection children;
        private ElementVisibility visibility = ElementVisibility.Visible;

        /// <summary>The control that hosts this element when it is a root element.</summary>
        internal Control Host;

        public RadElementCollection Children
        {
            get
            {
                if (children == null)
                {
                    children = new RadElementCollection(this);
                }
                return children;
            }
        }

        public RadElement Parent { get; internal set; }

        /// <summary>Bounds relative to the parent element (or to the host's client area).</summary>
        public virtual Rectangle Bounds { get; set; }

        public virtual ElementVisibility Visibility
        {
            get { return visibility; }
            set
            {
                if (visibility == value)
                {
                    return;
                }
                visibility = value;
                Invalidate();
            }
        }

        public event EventHandler MouseEnter;

        public event EventHandler MouseLeave;

        public event EventHandler Click;

        /// <summary>The control that shows this element: the host of its root.</summary>
        public Control HostControl
        {
            get
            {
                for (RadElement e = this; e != null; e = e.Parent)
                {
                    if (e.Host != null)
                    {
                        return e.Host;
                    }
                }
                return null;
            }
        }

        /// <summary>Maps a point given relative to this element to screen coordinates.</summary>
        public Point PointToScreen(Point point)
        {
            Point offset = point;
            for (RadElement e = this; e != null; e = e.Parent)
            {
                offset.Offset(e.Bounds.Location);
                if (e.Host != null)
                {
                    return e.Host.PointToScreen(offset);
                }
            }
            return offset;
        }

        public void Invalidate()
        {
            Control host = HostControl;
            if (host != null)
            {
                host.Invalidate();
            }
        }

        protected internal virtual void OnMouseEnter(EventArgs e)
        {
            EventHandler handler = MouseEnter;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected internal virtual void OnMouseLeave(EventArgs e)
        {
            EventHandler handler = MouseLeave;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected internal virtual void OnClick(EventArgs e)
        {
            EventHandler handler = Click;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }

    public class RadElementCollection : IEnumerable<RadElement>
    {
        private readonly RadElement owner;
        private readonly List<RadElement> items = new List<RadElement>();

        internal RadElementCollection(RadElement owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public RadElement this[int index]
        {
            get { return items[index]; }
        }

        public void Add(RadElement element)
        {
            if (element.Parent != null)
            {
                element.Parent.Children.Remove(element);
            }
            element.Parent = owner;
            items.Add(element);
            owner.Invalidate();
        }

        public bool Remove(RadElement element)
        {
            if (!items.Remove(element))
            {
                return false;
            }
            element.Parent = null;
            owner.Invalidate();
            return true;
        }

        public IEnumerator<RadElement> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>Links a control's elements back to the control.</summary>
    public class RadElementTree
    {
        internal RadElementTree(Control control)
        {
            Control = control;
        }

        public Control Control { get; private set; }
    }

    /// <summary>
    /// What the Rad controls share: item tooltips whose text callers can supply, and the element
    /// tree. An interface here, so that each control can sit on its own Windows Forms class.
    /// </summary>
    public interface RadControl
    {
        bool ShowItemToolTips { get; set; }

        event ToolTipTextNeededEventHandler ToolTipTextNeeded;

        RadElementTree ElementTree { get; }
    }

    public delegate void ToolTipTextNeededEventHandler(object sender, ToolTipTextNeededEventArgs e);

    public class ToolTipTextNeededEventArgs : EventArgs
    {
        public ToolTipTextNeededEventArgs(string toolTipText)
        {
            ToolTipText = toolTipText;
        }

        public string ToolTipText { get; set; }
    }

    /// <summary>
    /// Raises ToolTipTextNeeded once each time the pointer comes to another item (or onto the
    /// control), with the item's text as the default, and shows the resulting text.
    /// </summary>
    internal sealed class ItemToolTip
    {
        private readonly Control owner;
        private ToolTip toolTip;
        private object current;

        public ItemToolTip(Control owner)
        {
            this.owner = owner;
        }

        public void PointerOver(object item, string defaultText, ToolTipTextNeededEventHandler handler)
        {
            if (ReferenceEquals(item, current))
            {
                return;
            }
            current = item;
            string text = "";
            if (item != null)
            {
                ToolTipTextNeededEventArgs e = new ToolTipTextNeededEventArgs(defaultText ?? "");
                if (handler != null)
                {
                    handler(owner, e);
                }
                text = e.ToolTipText ?? "";
            }
            if (toolTip == null)
            {
                if (text.Length == 0)
                {
                    return;
                }
                toolTip = new ToolTip();
                owner.Disposed += delegate { toolTip.Dispose(); };
            }
            toolTip.SetToolTip(owner, text);
        }

        public void Reset()
        {
            current = null;
        }
    }

    /// <summary>Theme manager of the designer; the stand-in draws with the system colours.</summary>
    public class RadThemeManager : Component
    {
        public RadThemeManager()
        {
        }

        public RadThemeManager(IContainer container)
        {
            container.Add(this);
        }
    }

    /// <summary>A theme file entry of the designer; the stand-in loads no theme files.</summary>
    public class ThemeSource
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class RadNewItemAttribute : Attribute
    {
        public RadNewItemAttribute(string newItemName, bool allowEditItemText)
        {
            NewItemName = newItemName;
            AllowEditItemText = allowEditItemText;
        }

        public string NewItemName { get; private set; }

        public bool AllowEditItemText { get; private set; }
    }
}

namespace Telerik.WinControls.Primitives
{
    /// <summary>Text drawing shared by the controls that paint their own text.</summary>
    internal static class TextPrimitive
    {
        public static void Draw(Graphics g, string text, Font font, Rectangle bounds, Color color, ContentAlignment alignment)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            TextFormatFlags flags = TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine;
            switch (alignment)
            {
                case ContentAlignment.TopLeft: flags |= TextFormatFlags.Top | TextFormatFlags.Left; break;
                case ContentAlignment.TopCenter: flags |= TextFormatFlags.Top | TextFormatFlags.HorizontalCenter; break;
                case ContentAlignment.TopRight: flags |= TextFormatFlags.Top | TextFormatFlags.Right; break;
                case ContentAlignment.MiddleLeft: flags |= TextFormatFlags.VerticalCenter | TextFormatFlags.Left; break;
                case ContentAlignment.MiddleCenter: flags |= TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter; break;
                case ContentAlignment.MiddleRight: flags |= TextFormatFlags.VerticalCenter | TextFormatFlags.Right; break;
                case ContentAlignment.BottomLeft: flags |= TextFormatFlags.Bottom | TextFormatFlags.Left; break;
                case ContentAlignment.BottomCenter: flags |= TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter; break;
                default: flags |= TextFormatFlags.Bottom | TextFormatFlags.Right; break;
            }
            TextRenderer.DrawText(g, text, font, bounds, color, flags);
        }
    }
}
