/*
 * Drives a dropdown menu popup and its surrounding bar: click handlers open, close or run entries
 * from a list view, timers pace scrolling, showing and enabling of input, and settings come from
 * the per-user and per-machine singletons. StartShowing and EnableInputSetting are the entry
 * points that arm the enabling timers, and the first timer's tick stops both. A static tick count
 * is shared by every instance and read on mouse release to decide on a fast scroll. Menu text can
 * be sorted with a comparer that orders integer strings by value.
 */
namespace App.Menus
{
    using JALDETRO.UIFramework;
    using JALDETRO.UIFramework.Infrastructure.Properties;
    using DraraLio.Data.DataEntity;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Net;
    using System.Net.Sockets;
    using System.Windows.Forms;

    public partial class MenuPopupController
    {
        /// <summary>
        /// StartShowing arms the second timer at 100 ms, and EnableInputSetting arms the first at
        /// 1000 ms. Both start with no instance here, so they must be assigned before either method
        /// runs.
        /// </summary>
        private System.Windows.Forms.Timer enablingTimer = null;
        private System.Windows.Forms.Timer enablingTimer2 = null;
        private System.Windows.Forms.Timer hoverTimer;
        private System.Windows.Forms.Timer showTimer;
        private event ShortcutInputHandler MenuShortcutKeyInput;
        private List<MenuDataEntity> m_menuDataEntityBindingList;
        public System.Timers.Timer noActionTimer;
        private int m_selectedMenuIndex;
        /// <summary>
        /// Holds a DateTime tick count in 100 ns units. It is static, so every controller instance
        /// reads and resets the same value.
        /// </summary>
        private static long m_shellNoActionTime;
        public bool needNetWorkCheck;
        private DateTime ShellShowTime;
        public string staffId;
        private bool threadStop;

        static MenuPopupController()
        {
            m_shellNoActionTime = 0L;
        }
        public PerUserSettings PerUserSettings
        {
            get
            {
                return PerUserSettings.Default;
            }
        }
        public PerMachineSettings PerMachineSettings
        {
            get
            {
                return PerMachineSettings.Default;
            }
        }
        /// <summary>
        /// The getter creates and stores an empty collection when the setting is null, so reads
        /// never return null, even after null was assigned through the setter.
        /// </summary>
        public ExternalProgramTCollection ExternalPrograms
        {
            get
            {
                if (this.PerUserSettings.ExternalPrograms == null)
                {
                    this.PerUserSettings.ExternalPrograms = new ExternalProgramTCollection();
                }
                return this.PerUserSettings.ExternalPrograms;
            }
            set
            {
                this.PerUserSettings.ExternalPrograms = value;
            }
        }
        private void menuPopupToggle_Click(object sender, EventArgs e)
        {
            if (!this.menuPopup.Visible)
            {
                this.ShowMenuPopup();
            }
            else
            {
                this.menuPopup.Hide();
            }
        }
        private void searchBox_ToolTipTextNeeded(object sender, Telerik.WinControls.ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = MenuControls.SearchBox().Text;
        }
        private void menuPopupShow_Click(object sender, EventArgs e)
        {
            this.ShowMenuPopup();
        }
        /// <summary>
        /// Min and max are pinned to the list's fitting size so the popup cannot grow or shrink. It
        /// opens under the status label in screen coordinates: a label at (200, 40) with height 22
        /// places it at (200, 62).
        /// </summary>
        private void ShowMenuPopup()
        {
            Point location = MenuControls.StatusLabel().PointToScreen(new Point(0, 0));
            Size size = this.menuPopupList.FittingSize();
            this.menuPopup.SetMinimumSize(size);
            this.menuPopup.SetMaximumSize(size);
            this.menuPopup.Size = size;
            this.menuPopup.Show(new Point(location.X, location.Y + MenuControls.StatusLabel().Height));
        }
        private void menuPopup_Opened(object sender, EventArgs e)
        {
        }
        private void menuPopup_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
        }
        private void menuList_ItemMouseClick(object sender, Telerik.WinControls.UI.ListViewItemEventArgs e)
        {
            this.RunSelectedMenu();
        }
        private void menuList_ItemMouseDoubleClick(object sender, Telerik.WinControls.UI.ListViewItemEventArgs e)
        {
            this.RunSelectedMenu();
        }
        private void menuList_MouseUp(object sender, MouseEventArgs e)
        {
            this.hoverTimer.Stop();
            // Ticks divided by 10000 gives milliseconds, so a release within 500 ms of the stored
            // tick count scrolls forward by 100. After the reset to zero, the difference is the
            // whole current tick count, so the next release does not scroll until the value is
            // stored again.
            if ((DateTime.Now.Ticks - m_shellNoActionTime) / 10000L < 500L)
            {
                this.ScrollForward(100);
            }
            m_shellNoActionTime = 0L;
        }
        /// <summary>
        /// Each tick advances the scroller by a small step of 5, against the jump of 100 used on a
        /// quick mouse release.
        /// </summary>
        private void stepTimer_Tick(object sender, EventArgs e)
        {
            this.ScrollForward(5);
        }
        public void StartShowing()
        {
            this.ShellShowTime = DateTime.Now;
            this.enablingTimer2.Interval = 100;
            this.enablingTimer2.Start();
            // The show timer fires every 500 ms, five times slower than the 100 ms enabling timer
            // started just before it.
            this.showTimer.Interval = 500;
            this.showTimer.Start();
            MenuControls.Bar().lblStaffId.Text = this.staffId;
        }
        private void noActionTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            this.SetShortcutText("");
        }
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
        }
        /// <summary>
        /// DoWork does nothing, so this flag is set almost as soon as the worker starts.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.threadStop = true;
        }
        public void UpdateScrollButtons()
        {
            // The row is laid out first so its width is current before it is compared with the
            // scroller's width.
            MenuControls.Scroller().LayoutRow();
            // The forward button shows only when the button row is wider than the scroller. The
            // back button is hidden in both branches.
            if (MenuControls.Scroller().buttonRow.Size.Width > MenuControls.Scroller().Size.Width)
            {
                MenuControls.BackButton().Visible = false;
                MenuControls.ForwardButton().Visible = true;
            }
            else
            {
                MenuControls.BackButton().Visible = false;
                MenuControls.ForwardButton().Visible = false;
            }
        }
        public void EnableInputSetting()
        {
            MenuControls.Bar().ShowAddress(this.GetLocalIpAddress());
            // The 1000 ms timer is armed only when a shortcut handler is subscribed. The shortcut
            // box becomes editable either way.
            if (this.MenuShortcutKeyInput != null)
            {
                this.enablingTimer.Interval = 1000;
                this.enablingTimer.Start();
            }
            MenuControls.ShortcutBox().ReadOnly = false;
        }
        private void enablingTimer_Tick(object sender, EventArgs e)
        {
            // Works as a one-shot: the first tick stops this timer and the 100 ms timer started in
            // StartShowing.
            this.enablingTimer.Stop();
            this.enablingTimer2.Stop();
        }
        public void RaiseSwitchTopLevelForm()
        {
        }
        private string GetLocalIpAddress()
        {
            // Returns the first IPv4 address of the local host. If the host has only IPv6
            // addresses, or none, it returns an empty string.
            IPAddress[] addressList = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
            for (int i = 0; i < addressList.Length; i++)
            {
                if (addressList[i].AddressFamily == AddressFamily.InterNetwork)
                {
                    return addressList[i].ToString();
                }
            }
            return string.Empty;
        }
        private void SelectAllSearchText()
        {
            MenuControls.SearchBox().SelectAll();
        }
        private void DeselectAllSearchText()
        {
            MenuControls.SearchBox().DeselectAll();
        }

        private class NumericStringComparer : IComparer<string>
        {
            public int Compare(string s1, string s2)
            {
                // When both strings parse as Int32 they are ordered by value, so "9" sorts before
                // "10", which plain text order reverses. A mixed pair such as "5" and "a" falls
                // through to text comparison.
                if (this.IsNumber(s1) && this.IsNumber(s2))
                {
                    if (Convert.ToInt32(s1) > Convert.ToInt32(s2))
                    {
                        return 1;
                    }
                    if (Convert.ToInt32(s1) < Convert.ToInt32(s2))
                    {
                        return -1;
                    }
                    if (Convert.ToInt32(s1) == Convert.ToInt32(s2))
                    {
                        return 0;
                    }
                }
                // Text comparison ignores case, so "abc" and "ABC" compare equal.
                return string.Compare(s1, s2, true);
            }

            private bool IsNumber(object value)
            {
                int number;
                // Only values in the Int32 range count as numbers, so "3000000000" is treated as
                // text.
                return int.TryParse(value.ToString(), out number);
            }
        }
    }
}
