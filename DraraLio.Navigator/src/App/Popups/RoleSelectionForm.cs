/*
 * A popup that shows a list of role groups with one entry per role code and lets the user pick
 * one. Before showing, the caller fills RoleGroups; when the form is shown it copies the first
 * group for each code into FilteredRoleGroups and loads those into the list view. Apply stores the
 * picked group's code as FilterText, raises a property change for it and closes with OK.
 * PropertyChanged handlers are attached and detached through the Add and Remove methods rather
 * than an event declaration.
 */
#region JALDETRO_USING

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;

#endregion

namespace App.Popups
{
    public partial class RoleSelectionForm : Form
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PropertyChangedEventHandler PropertyChanged;

        private Panel panel1;
        private Button btnCancle;
        private Button btnApply;
        private ListView listView1;

        private ObservableCollection<StimeUseImpossRoleGroupNoVO> _listDisableRole =
            new ObservableCollection<StimeUseImpossRoleGroupNoVO>();

        private ObservableCollection<StimeUseImpossRoleGroupNoVO> _listDisableRoleFilted =
            new ObservableCollection<StimeUseImpossRoleGroupNoVO>();

        /// <summary>
        /// Stays empty until Apply succeeds, and keeps its last value after Cancel.
        /// </summary>
        private string _roles = string.Empty;

        private IContainer components = null;

        public RoleSelectionForm()
        {
            // Keeps the popup above other windows of the desktop while it is open.
            TopMost = true;
            InitializeComponent();
            btnApply.Click += btnApply_Click;
            btnCancle.Click += btnCancel_Click;
            listView1.ItemSelectionChanged += listView1_ItemSelectionChanged;
        }

        public ObservableCollection<StimeUseImpossRoleGroupNoVO> RoleGroups
        {
            get { return _listDisableRole; }
        }

        public ObservableCollection<StimeUseImpossRoleGroupNoVO> FilteredRoleGroups
        {
            get { return _listDisableRoleFilted; }
        }

        public string FilterText
        {
            get { return _roles; }
        }

        private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
        }

        private void loadListView(ObservableCollection<StimeUseImpossRoleGroupNoVO> list)
        {
            listView1.Items.Clear();
            foreach (var item in list)
            {
                var lvItem = new ListViewItem();
                lvItem.Text = item.svcRoleNm.ToString();
                // The whole role group rides in Tag so Apply can read its code back from the
                // picked row.
                lvItem.Tag = item;
                listView1.Items.Add(lvItem);
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Each group is added only when its code is not yet in FilteredRoleGroups, so the
            // first group per code wins. For codes A, B, A the list gets the first A and B, and
            // the second A is skipped. Codes already in FilteredRoleGroups before showing also
            // block matching groups.
            List<string> listRoleNo = RoleGroups.Select(p => p.svcRoleCd).Distinct().ToList();
            foreach (var item in RoleGroups)
            {
                List<string> listFiltedRoleNo =
                    FilteredRoleGroups.Select(p => p.svcRoleCd).Distinct().ToList();
                for (int index = 0; index < listRoleNo.Count(); index++)
                {
                    if (!listFiltedRoleNo.Contains(listRoleNo[index]) && !listFiltedRoleNo.Contains(item.svcRoleCd))
                    {
                        FilteredRoleGroups.Add(item);
                        break;
                    }
                }
            }
            // With no groups the list view is not touched, so it keeps whatever rows it already
            // had.
            if (FilteredRoleGroups.Count > 0)
            {
                this.loadListView(FilteredRoleGroups);
            }
        }

        public void AddPropertyChanged(PropertyChangedEventHandler value)
        {
            PropertyChangedEventHandler current = PropertyChanged;
            PropertyChangedEventHandler previous;
            // Retries the swap when another thread changed PropertyChanged between the read and
            // the exchange, so no concurrent add is lost.
            do
            {
                previous = current;
                var combined = (PropertyChangedEventHandler)Delegate.Combine(previous, value);
                current = Interlocked.CompareExchange(ref PropertyChanged, combined, previous);
            } while (current != previous);
        }

        public void RemovePropertyChanged(PropertyChangedEventHandler value)
        {
            PropertyChangedEventHandler current = PropertyChanged;
            PropertyChangedEventHandler previous;
            do
            {
                previous = current;
                // Removing a handler that was never added leaves the delegate list unchanged.
                var removed = (PropertyChangedEventHandler)Delegate.Remove(previous, value);
                current = Interlocked.CompareExchange(ref PropertyChanged, removed, previous);
            } while (current != previous);
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Reads the field once so a removal on another thread cannot null it between the check
            // and the call.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>Takes the chosen role's code as FilterText and closes with OK; with no choice it stays open.</summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
                return;
            _roles = ((StimeUseImpossRoleGroupNoVO)listView1.SelectedItems[0].Tag).svcRoleCd;
            // Handlers see the new FilterText before the form closes.
            OnPropertyChanged("FilterText");
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // FilterText is left as it was.
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
