/*
 * Shows a bound list of menu entries in a Telerik list view and passes clicks on program entries
 * to its owner. The MenuDataEntity items in Menus are bound in the constructor and displayed by
 * ProgramName, and a click on an entry with a ProgramId is forwarded through
 * ListViewItemMouseClick. Entering the list turns tooltips on. Item enters, clicks and enters on
 * the vertical scrollbar then refresh a tip near the pointer, and the tip's text is also kept in
 * statusText. Leaving the list turns tips off and hides them. BaseDispose unbinds the list before
 * disposing the control.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DraraLio;
using DraraLio.Data.DataEntity;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace App.Controls
{
    public partial class MenuListControl : UserControl, IBaseDispose
    {
        #region 是否显示提示
        /// <summary>
        /// 是否显示提示信息
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool isShowTip;

        /// <summary>
        /// 是否显示提示信息
        /// </summary>
        public bool IsTooltipActive
        {
            get
            {
                return isShowTip;
            }
            set
            {
                isShowTip = value;
            }
        }
        #endregion

        /// <summary>
        /// ShowToolTip and both hide calls use this one instance, and it is always shown and hidden
        /// against Parent rather than this control.
        /// </summary>
        private ToolTip toolTip;

        private System.ComponentModel.IContainer components;

        private ThemeSource vscrollbartheme1;

        private ThemeSource hscrollbartheme1;

        private ThemeSource radListViewElement1;

        private ThemeSource listviewitemtheme1;

        private RadThemeManager radThemeManager1;

        /// <summary>
        /// Holds the text last shown in the tooltip, or null once the pointer is over no program
        /// entry; leaving the list does not clear it.
        /// </summary>
        [NonSerialized]
        internal string statusText;

        public MenuListControl()
        {
            components = null;
            vscrollbartheme1 = new ThemeSource();
            hscrollbartheme1 = new ThemeSource();
            radListViewElement1 = new ThemeSource();
            listviewitemtheme1 = new ThemeSource();
            InitializeComponent();
            radListView.ShowItemToolTips = true;
            toolTip = new ToolTip();
            toolTip.AutoPopDelay = 2;

            // Fixes the height and lets the width grow up to five times the designed size, e.g. a
            // 200×300 control can resize between 200 and 1000 wide but stays 300 high.
            this.MinimumSize = this.Size;
            this.MaximumSize = new Size(this.Size.Width * 5, this.Size.Height);

            this.DoubleBuffered = true;
            // Runs after InitializeComponent because it walks the list view's element tree, which
            // must already exist.
            this.UpdateScollBar();
            this.radListView.MouseEnter += new System.EventHandler(this.ListView_MouseEnter);
            this.radListView.ItemMouseClick += new Telerik.WinControls.UI.ListViewItemEventHandler(this.ListView_ItemMouseClickRefresh);
            this.radListView.MouseLeave += new System.EventHandler(this.ListView_MouseLeave);
            this.radListView.ItemMouseEnter += new Telerik.WinControls.UI.ListViewItemEventHandler(this.ListView_ItemMouseEnter);
            // Binds Menus last, so entries added afterwards appear without rebinding.
            this.InitializeMenus();
        }

        #region 显示提示信息

        private void ShowToolTip(string text)
        {
            var p = Cursor.Position;
            // Cursor.Position is in screen coordinates; converting to the parent's client space
            // and adding 20, 15 puts the tip below and right of the pointer, e.g. a pointer at
            // parent point (100, 50) shows it at (120, 65).
            var start = this.Parent.PointToClient(p);
            var offset = new Point(start.X + 20, start.Y + 15);
            toolTip.Show(text, this.Parent, offset);
        }

        /// <summary>
        /// While tooltips are on, shows the program ID, name and description of the entry under
        /// the pointer; over anything else the tip is hidden.
        /// </summary>
        private void RefreshToolTip()
        {
            // Tips stay off until the pointer enters the list and again after it leaves, and a
            // parent is required because the tip is shown on it.
            if (!this.IsTooltipActive || this.Parent == null)
            {
                return;
            }
            Point point = this.radListView.PointToClient(Cursor.Position);
            // GetItemAt expects list-view client coordinates, hence the conversion; blank space or
            // a non-data element yields null.
            ListViewDataItem item = this.radListView.GetItemAt(point.X, point.Y) as ListViewDataItem;
            MenuDataEntity menu = item == null ? null : item.DataBoundItem as MenuDataEntity;
            // Entries without a ProgramId get no tip and clear statusText, the same as empty
            // space.
            if (menu == null || string.IsNullOrEmpty(menu.ProgramId))
            {
                this.statusText = null;
                toolTip.Hide(this.Parent);
                return;
            }
            // For ProgramId P01, name Orders and a description, the tip reads [P01] Orders with
            // the description on a second line.
            string text = "[" + menu.ProgramId + "] " + menu.ProgramName;
            if (!string.IsNullOrEmpty(menu.Description))
            {
                text += "\r\n" + menu.Description;
            }
            this.statusText = text;
            this.ShowToolTip(text);
        }
        #endregion

        #region 更新滚动条的显示
        private void UpdateScollBar()
        {
            if (this.radListView == null)
            {
                return;
            }
            if (this.radListView.ListViewElement == null)
            {
                return;
            }
            // Searches only two levels deep, for scrollbars inside the SimpleListViewElement child
            // of the list view element.
            foreach (RadElement item1 in this.radListView.ListViewElement.Children)
            {
                if (item1 is SimpleListViewElement)
                {
                    foreach (RadElement item11 in item1.Children)
                    {
                        if (item11 is RadScrollBarElement)
                        {
                            RadScrollBarElement temMark = item11 as RadScrollBarElement;
                            if (temMark.ScrollType == ScrollType.Vertical)
                            {
                                // Moving onto the vertical scrollbar refreshes the tip for
                                // whatever lies under the pointer there.
                                temMark.MouseEnter += new System.EventHandler(this.ListView_ItemMouseEnter);
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region 菜单项单击时触发对应程序
        /// <summary>
        /// Raised when an entry that runs a program is clicked; the item's DataBoundItem is its
        /// MenuDataEntity.
        /// </summary>
        public event ListViewItemEventHandler ListViewItemMouseClick;

        private void ListView_ItemMouseClick(object sender, ListViewItemEventArgs e)
        {
            // Only MenuDataEntity items with a ProgramId are forwarded; other items are ignored,
            // and nothing is raised when no handler is attached.
            if (e.Item.DataBoundItem is MenuDataEntity)
            {
                MenuDataEntity menu = e.Item.DataBoundItem as MenuDataEntity;
                if (!string.IsNullOrEmpty(menu.ProgramId))
                {
                    if (ListViewItemMouseClick != null)
                    {
                        ListViewItemMouseClick(sender, e);
                    }
                }
            }
        }
        #endregion

        #region 解决对应的 程序集 上对应呃释放问题
        /// <summary>
        /// 在不需要某个控件时，尽快的释放对应的资源，然后变成一个类似垃圾回收机制
        /// <para>
        /// 如果程序定义了自己的父控件，那么在父控件的构造函数中，尽快的调用此方法，
        /// 用于资源释放。
        /// </para>
        /// </summary>
        public void BaseDispose()
        {
            // Unbinds first so the list no longer holds or listens to Menus while the control is
            // torn down.
            radListView.DataSource = null;

            //进行Dispose
            this.Dispose(true);
        }
        #endregion

        #region BaseDispose(bool disposing)

        /// <summary>
        /// BaseDispose(bool disposing)
        /// </summary>
        /// <param name="disposing">如果触发Dispose时，设置为true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // Disposed only on an explicit dispose, not when disposing is false.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 鼠标移入菜单
        private void ListView_MouseEnter(object sender, EventArgs e)
        {
            // Turns tips on before the refresh, which would otherwise return at once.
            this.IsTooltipActive = true;
            this.RefreshToolTip();
        }

        #endregion

        #region 鼠标移入菜单项或滚动条
        private void ListView_ItemMouseEnter(object sender, EventArgs e)
        {
            this.RefreshToolTip();
        }
        #endregion

        #region 菜单项鼠标单击
        private void ListView_ItemMouseClickRefresh(object sender, Telerik.WinControls.UI.ListViewItemEventArgs e)
        {
            // Refreshes after a click so the tip matches the entry under the pointer.
            this.RefreshToolTip();
        }
        #endregion

        #region 鼠标移出菜单控件
        private void ListView_MouseLeave(object sender, EventArgs e)
        {
            // Turning tips off makes later refresh calls return early until the pointer enters the
            // list again.
            this.IsTooltipActive = false;
            toolTip.Hide(this.Parent);
        }
        #endregion

        #region 菜单项列表
        /// <summary>
        /// Readonly so the instance bound as DataSource is never swapped; callers change its
        /// contents instead.
        /// </summary>
        private readonly BindingList<MenuDataEntity> menus = new BindingList<MenuDataEntity>();

        /// <summary>
        /// The menu entries the list shows, by program name. Changes show at once.
        /// </summary>
        public BindingList<MenuDataEntity> Menus
        {
            get { return this.menus; }
        }

        private void InitializeMenus()
        {
            // Shows each entry's ProgramName; the entity's other fields are read only for tooltips
            // and clicks.
            this.radListView.DisplayMember = "ProgramName";
            this.radListView.DataSource = this.menus;
        }
        #endregion
    }
}
