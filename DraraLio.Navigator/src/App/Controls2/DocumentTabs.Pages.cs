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
    /// <summary>
    /// The pages: adding one with its close or lock button, closing others, the HOME and pinned
    /// pages that stay open, the tab menu on a right click and the hover popup.
    /// </summary>
    public partial class DocumentTabs
    {
        private readonly Dictionary<RadPageViewPage, CloseButtonImages> closeButtonImages = new Dictionary<RadPageViewPage, CloseButtonImages>();

        public DocumentTabs()
        {
            InitializeComponent();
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
        /// pictures: the black theme's, then the white theme's, which the program shows (their
        /// handlers run last).
        /// </summary>
        private void ApplyPageKind(RadPageViewItem item, PageKind kind)
        {
            CloseButtonImages images;
            if (!closeButtonImages.TryGetValue(item.Page, out images))
            {
                images = new CloseButtonImages();
                closeButtonImages[item.Page] = images;
            }
            images.Item = item;
            RadPageViewButtonElement button = item.ButtonsPanel.CloseButton;
            EventHandler[] enter = { images.SetCloseIconActive, images.SetCloseIconActiveAlt, images.SetCloseLockIconActive, images.SetCloseLockIconActiveAlt };
            EventHandler[] leave = { images.SetCloseIconInactive, images.SetWindowCloseIconInactive, images.SetCloseLockIconInactive, images.SetWindowLockIconInactive };
            for (int index = 0; index < enter.Length; index++)
            {
                button.MouseEnter -= enter[index];
                button.MouseLeave -= leave[index];
            }
            int first = kind == PageKind.Pinned ? 2 : 0;
            for (int index = first; index < first + 2; index++)
            {
                button.MouseEnter += enter[index];
                button.MouseLeave += leave[index];
            }
            leave[first + 1](button, EventArgs.Empty);
        }

        /// <summary>
        /// Closes every page but the given one, except the pages that must stay open; HOME refuses
        /// by itself (OnPageRemoving).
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
