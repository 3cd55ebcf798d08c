/*
 * Manages a tabbed strip of DocumentPage tabs: adding titled pages, closing and removing them,
 * pinning, refreshing and reporting which pages must stay open. Context menu and mouse handlers
 * act on the selected page, and CloseButtonImages swaps a tab's close button image between normal
 * and lock icons as its handlers fire. Titles pass to AddPage through the pendingTitle field, and
 * closingPage names the page being removed only while ClosePage runs.
 */
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.Multiprocess;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using DraraLio.Navigator.Properties;
using DraraLio;

namespace App.Controls2
{
    public partial class DocumentTabs : RadPageView
    {

        /// <summary>
        /// Stays null until assigned; OnCancelMenuClick dereferences it to hide its drop-down.
        /// </summary>
        public RadContextMenu TabContextMenu = null;
        /// <summary>
        /// Set by both InsertPageTitled methods just before AddPage, since the title is not passed
        /// to AddPage as an argument.
        /// </summary>
        private string pendingTitle = "";

        /// <summary>
        /// Non-null only while ClosePage is inside Pages.Remove; reset to null right after.
        /// </summary>
        private DocumentPage closingPage = null;
        private RadMenuItem radMenuItem1;
        private RadMenuItem radMenuItem2;
        private RadMenuItem radMenuItem3;
        private RadMenuItem radMenuItem4;
        private RadMenuItem radMenuItem5;
        private RadMenuItem radMenuItem6;
        private RadMenuItem radMenuItem7;
        private RadMenuItem radMenuItem8;
        private RadMenuItem radMenuItem9;
        private RadMenuItem radMenuItem10;
        private RadMenuItem radMenuItem11;
        private RadMenuItem radMenuItem12;

        private void OnTabsMouseEvent(object sender, MouseEventArgs e)
        {
            // Any mouse event on the tabs dismisses a showing hover popup; an already hidden popup
            // is left alone.
            if (hoverPopup.Visible)
            {
                hoverPopup.Hide();
            }
        }

        /// <summary>
        /// Item must be assigned before any handler runs, since each one writes straight to Item's
        /// close button. The active handlers and their Alt twins set the same image, and the lock
        /// handlers mirror the close ones with lock icons.
        /// </summary>
        private sealed class CloseButtonImages
        {
            public RadPageViewItem Item;

            public CloseButtonImages()
            {
            }

            internal void SetCloseIconActive(object sender, EventArgs e)
            {
                Item.ButtonsPanel.CloseButton.Image = Resources.C_btn_topMdiClose_o;
            }

            internal void SetCloseIconInactive(object sender, EventArgs e)
            {
                Item.ButtonsPanel.CloseButton.Image = Resources.B_btn_topMdiClose_n;
            }

            internal void SetCloseIconActiveAlt(object sender, EventArgs e)
            {
                Item.ButtonsPanel.CloseButton.Image = Resources.C_btn_topMdiClose_o;
            }

            internal void SetWindowCloseIconInactive(object sender, EventArgs e)
            {
                Item.ButtonsPanel.CloseButton.Image = Resources.WN_btn_topMdiClose_n;
            }

            internal void SetCloseLockIconActive(object sender, EventArgs e)
            {
                Item.ButtonsPanel.CloseButton.Image = Resources.C_btn_topMdiLock_o;
            }

            internal void SetCloseLockIconInactive(object sender, EventArgs e)
            {
                Item.ButtonsPanel.CloseButton.Image = Resources.B_btn_topMdiLock_n;
            }

            internal void SetCloseLockIconActiveAlt(object sender, EventArgs e)
            {
                Item.ButtonsPanel.CloseButton.Image = Resources.C_btn_topMdiLock_o;
            }

            internal void SetWindowLockIconInactive(object sender, EventArgs e)
            {
                Item.ButtonsPanel.CloseButton.Image = Resources.WN_btn_topMdiLock_n;
            }
        }

        private void OnCancelMenuClick(object sender, EventArgs e)
        {
            TabContextMenu.DropDown.Hide();
        }

        /// <summary>
        /// Stops at the first busy page; with no pages it returns false.
        /// </summary>
        private bool AnyPageBusy()
        {
            foreach (RadPageViewPage page in Pages)
            {
                if ((page as DocumentPage).IsBusy)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Collects, in tab order, the ProgramId of each page that is busy or cannot close,
        /// skipping the home tab. Example: Home (busy), A (busy), B (CanClose false), C (idle,
        /// closable) gives [A, B].
        /// </summary>
        private List<string> GetRetainedPageIds()
        {
            List<string> ids = new List<string>();
            foreach (RadPageViewPage viewPage in Pages)
            {
                DocumentPage page = (DocumentPage)viewPage;
                bool retained = page.IsBusy || !page.CanClose;
                if (retained && page.ProgramId != GlobalConst.HomeTab)
                {
                    ids.Add(page.ProgramId);
                }
            }
            return ids;
        }

        /// <summary>
        /// Unlike RemovePage, marks the page in closingPage for the length of the removal.
        /// </summary>
        public void ClosePage(DocumentPage page)
        {
            closingPage = page;
            Pages.Remove(page);
            closingPage = null;
        }

        public DocumentPage InsertPageTitled(DocumentPage IPage, string sPageName)
        {
            pendingTitle = sPageName;
            return AddPage(IPage);
        }

        public DocumentPage InsertPageTitledAt(DocumentPage IPage, string sPageName, int iImageIndex)
        {
            pendingTitle = sPageName;
            return AddPage(IPage, iImageIndex);
        }

        public void RemovePage(DocumentPage PageObj)
        {
            Pages.Remove(PageObj);
        }

        /// <summary>
        /// Removes the rightmost tab; an empty strip is left unchanged.
        /// </summary>
        public void CloseLastPage()
        {
            if (Pages.Count > 0)
            {
                Pages.RemoveAt(Pages.Count - 1);
            }
        }

        internal enum PageKind
        {
            /// <summary>
            /// Standard is 0 and Pinned is 1.
            /// </summary>
            Standard = 0,
            Pinned = 1
        }

        private void SetPageKind(DocumentPage page, PageKind kind)
        {
            // Pages that are null or have no Item yet are ignored rather than passed to
            // ApplyPageKind.
            if (page == null || page.Item == null)
            {
                return;
            }
            ApplyPageKind(page.Item, kind);
        }

        private void SetSelectedPinned(bool pinned)
        {
            // Acts on the selected item, not on a page passed in, and does nothing when no item is
            // selected.
            RadPageViewItem item = ViewElement.SelectedItem;
            if (item != null)
            {
                ApplyPinState(pinned, item);
            }
        }

        private void OnPageMenuClick(object sender, EventArgs e)
        {
            DocumentPage page = SelectedPage as DocumentPage;
            if (page != null)
            {
                HandleSelectedPage(page);
            }
        }

        private void PinItem(bool pinned, RadPageViewItem item)
        {
            ApplyPinState(pinned, item);
        }

        private void OnCloseTabClick(object sender, EventArgs e)
        {
            // Closes the selected tab only when its page allows it, recording WM_LBUTTONDOWN as
            // the message target's LastMessage before the removal.
            if ((SelectedPage as DocumentPage).CanClose)
            {
                GetMessageTarget().LastMessage = WM_MESSAGE.WM_LBUTTONDOWN;
                Pages.Remove(SelectedPage);
            }
        }

        private void OnRefreshClick(object sender, EventArgs e)
        {
            DocumentPage page = SelectedPage as DocumentPage;
            if (page != null)
            {
                // Only pages whose Tag holds a WorkerProxy can refresh; other pages ignore the
                // command.
                WorkerProxy proxy = page.Tag as WorkerProxy;
                if (proxy != null)
                {
                    proxy.Refresh();
                }
            }
        }

        private void OnTogglePinClick(object sender, EventArgs e)
        {
            DocumentPage page = SelectedPage as DocumentPage;
            if (page == null)
            {
                return;
            }
            // The home and tech support tabs keep their pin state and cannot be toggled.
            if (page.ProgramId == GlobalConst.HomeTab || page.ProgramId == GlobalConst.TechSupport)
            {
                return;
            }
            // Flips the flag, then applies the new value to the selected item, e.g. an unpinned
            // page becomes IsPinned true and ApplyPinState(true, item).
            page.IsPinned = !page.IsPinned;
            SetSelectedPinned(page.IsPinned);
        }

        private void OnPinAllClick(object sender, EventArgs e)
        {
            // Walks backwards so the indexes stay valid if pinning reorders pages during the loop.
            // The home tab is matched by ProgramId, as everywhere else.
            for (int index = Pages.Count - 1; index >= 0; index--)
            {
                // Every other tab is pinned, tech support included, though the toggle command
                // leaves that tab alone.
                if ((Pages[index] as DocumentPage).ProgramId != GlobalConst.HomeTab)
                {
                    DocumentPage page = Pages[index] as DocumentPage;
                    // Sets both the page flag and the item's visual pin state so the two agree.
                    page.IsPinned = true;
                    PinItem(true, Pages[index].Item);
                }
            }
        }
    }
}
