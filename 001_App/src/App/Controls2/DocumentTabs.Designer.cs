using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using App.Alerts;
using DraraLio;
using JALDETRO.UIFramework.Multiprocess;
using Telerik.WinControls.UI;

namespace App.Controls2
{
    public partial class DocumentTabs
    {
        private ToolStripDropDown hoverPopup;
        private ToolStripLabel hoverLabel;
        private readonly Dictionary<RadPageViewPage, CloseButtonImages> closeButtonImages = new Dictionary<RadPageViewPage, CloseButtonImages>();

        public DocumentTabs()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.TabContextMenu = new RadContextMenu();
            this.radMenuItem1 = new RadMenuItem();
            this.radMenuItem2 = new RadMenuItem();
            this.radMenuItem3 = new RadMenuItem();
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

        private DocumentPage AddPage(DocumentPage page)
        {
            return AddPage(page, -1);
        }

        /// <summary>
        /// Adds the page at the end under the title InsertPageTitled left in pendingTitle, selects
        /// it and gives its tab the close or lock button.
        /// </summary>
        private DocumentPage AddPage(DocumentPage page, int imageIndex)
        {
            page.Text = pendingTitle;
            page.ImageIndex = imageIndex;
            Pages.Add(page);
            SelectedPage = page;
            SetPageKind(page, page.IsPinned ? PageKind.Pinned : PageKind.Standard);
            return page;
        }

        private void ApplyPinState(bool pinned, RadPageViewItem item)
        {
            ApplyPageKind(item, pinned ? PageKind.Pinned : PageKind.Standard);
        }

        /// <summary>
        /// A standard tab shows the close button, a pinned one the lock, each with its hover
        /// picture (the white theme's).
        /// </summary>
        private void ApplyPageKind(RadPageViewItem item, PageKind kind)
        {
            CloseButtonImages images;
            RadPageViewButtonElement button = item.ButtonsPanel.CloseButton;
            if (closeButtonImages.TryGetValue(item.Page, out images))
            {
                button.MouseEnter -= images.SetCloseIconActiveAlt;
                button.MouseLeave -= images.SetWindowCloseIconInactive;
                button.MouseEnter -= images.SetCloseLockIconActiveAlt;
                button.MouseLeave -= images.SetWindowLockIconInactive;
            }
            else
            {
                images = new CloseButtonImages();
                closeButtonImages[item.Page] = images;
            }
            images.Item = item;
            if (kind == PageKind.Pinned)
            {
                button.MouseEnter += images.SetCloseLockIconActiveAlt;
                button.MouseLeave += images.SetWindowLockIconInactive;
                images.SetWindowLockIconInactive(button, EventArgs.Empty);
            }
            else
            {
                button.MouseEnter += images.SetCloseIconActiveAlt;
                button.MouseLeave += images.SetWindowCloseIconInactive;
                images.SetWindowCloseIconInactive(button, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Closes every page but the given one (all of them for null), except the pages that must
        /// stay open; HOME refuses by itself (OnPageRemoving).
        /// </summary>
        private void HandleSelectedPage(DocumentPage page)
        {
            List<string> retained = GetRetainedPageIds();
            for (int index = Pages.Count - 1; index >= 0; index--)
            {
                DocumentPage other = Pages[index] as DocumentPage;
                if (other != page && !retained.Contains(other.ProgramId))
                {
                    Pages.Remove(other);
                }
            }
        }

        /// <summary>HOME never closes; a pinned page closes only through ClosePage.</summary>
        private void OnPageRemoving(object sender, RadPageViewCancelEventArgs e)
        {
            DocumentPage page = e.Page as DocumentPage;
            if (page != null && (page.ProgramId == GlobalConst.HomeTab || (page != closingPage && !page.CanClose)))
            {
                e.Cancel = true;
            }
        }

        /// <summary>A closed page's worker ends with it.</summary>
        private void OnPageRemoved(object sender, RadPageViewEventArgs e)
        {
            closeButtonImages.Remove(e.Page);
            WorkerProxy worker = e.Page.Tag as WorkerProxy;
            if (worker != null)
            {
                worker.Dispose(true);
            }
        }

        /// <summary>A right click on a tab selects it and opens the tab menu.</summary>
        private void OnTabsMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            int index = TabIndexAt(e.Location);
            if (index < 0)
            {
                return;
            }
            SelectedIndex = index;
            DocumentPage page = SelectedPage as DocumentPage;
            radMenuItem4.Text = page.IsPinned ? "고정 해제" : "고정";
            TabContextMenu.Show(this, e.Location);
        }

        private void OnTabsMouseHover(object sender, EventArgs e)
        {
            Point point = PointToClient(Cursor.Position);
            int index = TabIndexAt(point);
            if (index < 0)
            {
                return;
            }
            DocumentPage page = Pages[index] as DocumentPage;
            hoverLabel.Text = page.Text + " (" + page.ProgramId + ")";
            hoverPopup.Show(this, new Point(point.X, GetTabRect(index).Bottom));
        }

        private int TabIndexAt(Point point)
        {
            for (int index = 0; index < TabCount; index++)
            {
                if (GetTabRect(index).Contains(point))
                {
                    return index;
                }
            }
            return -1;
        }

        /// <summary>The favourites tree of the window the tabs are in.</summary>
        private MenuTreeView GetMessageTarget()
        {
            return FindTree(FindForm());
        }

        private static MenuTreeView FindTree(Control parent)
        {
            if (parent == null)
            {
                return null;
            }
            foreach (Control child in parent.Controls)
            {
                MenuTreeView tree = child as MenuTreeView ?? FindTree(child);
                if (tree != null)
                {
                    return tree;
                }
            }
            return null;
        }
    }
}
