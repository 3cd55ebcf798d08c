/*
 * A WinForms user control that shows a panel of buttons for switching authority division and for
 * call, shortcut and close actions. The constructor builds the layout, starts the control in the
 * Business division and then attaches the click and hover handlers. The Counselling and Business
 * buttons both switch division through ChangeAuthorityDiv. ResetSize rebuilds the dispatch buttons
 * and then locks the control to the resulting size.
 */
using System;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using JALDETRO.UIFramework;

namespace App.Controls
{
    public partial class AuthorityControl : UserControl
    {
        // Properties
        private JALDETRO.UIFramework.LoginType _LoginType;

        /// <summary>
        /// ResetSize copies this value into MinimumSize, MaximumSize and Size, so it must be
        /// current before that method reads it.
        /// </summary>
        private Size _Size;

        private System.Timers.Timer _Timers;
        private bool _Opened = false;

        private System.ComponentModel.IContainer components = null;

        private Panel pnlTop;
        private RadLabel lblTitle;
        private RadLabel lblAgent;
        private Panel pnlCounselling;
        private RadButton btnCounselling;
        private RadButton btnClose;
        private Panel pnlCallControl;
        private RadButton btnCallControl;
        private Panel pnlBusiness;
        private RadButton btnBusiness;
        private Panel pnlSeparator;
        private Panel pnlShortcut;
        private RadButton btnShortcut;
        private Panel pnlCallShortcut;
        private RadButton btnCallShortcut;
        private Panel pnlBottom;

        /// <summary>
        /// The constructor.
        /// </summary>
        public AuthorityControl()
        {
            // Runs first so the button fields exist before the handlers below are attached;
            // subscribing on a null field would throw NullReferenceException.
            InitializeComponent();

            // Runs before any handler is attached, so the initial division change cannot trigger a
            // click or hover handler.
            InitializeSetting();

            this.Load += new System.EventHandler(this.UC10000_Shell_Load);
            this.btnCallControl.Click += new System.EventHandler(this.btnCallControl_Click);
            this.btnBusiness.Click += new System.EventHandler(this.btnBusiness_Click);
            this.btnCallShortcut.Click += new System.EventHandler(this.btnCallShortcut_Click);
            this.btnCounselling.Click += new System.EventHandler(this.btnCounselling_Click);
            this.btnShortcut.Click += new System.EventHandler(this.btnShortcut_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            // All six buttons share one enter handler and one leave handler, so any behavior
            // specific to one button has to come from the sender argument.
            this.btnCallControl.MouseEnter += new System.EventHandler(this.Layout_MouseEnter);
            this.btnCallShortcut.MouseEnter += new System.EventHandler(this.Layout_MouseEnter);
            this.btnBusiness.MouseEnter += new System.EventHandler(this.Layout_MouseEnter);
            this.btnClose.MouseEnter += new System.EventHandler(this.Layout_MouseEnter);
            this.btnShortcut.MouseEnter += new System.EventHandler(this.Layout_MouseEnter);
            this.btnCounselling.MouseEnter += new System.EventHandler(this.Layout_MouseEnter);

            this.btnCallControl.MouseLeave += new System.EventHandler(this.Layout_MouseLeave);
            this.btnCallShortcut.MouseLeave += new System.EventHandler(this.Layout_MouseLeave);
            this.btnBusiness.MouseLeave += new System.EventHandler(this.Layout_MouseLeave);
            this.btnClose.MouseLeave += new System.EventHandler(this.Layout_MouseLeave);
            this.btnShortcut.MouseLeave += new System.EventHandler(this.Layout_MouseLeave);
            this.btnCounselling.MouseLeave += new System.EventHandler(this.Layout_MouseLeave);
        }

        /// <summary>
        /// A plain accessor with no validation or side effects.
        /// </summary>
        public JALDETRO.UIFramework.LoginType GetLoginType()
        {
            return _LoginType;
        }

        public void SetLoginType(JALDETRO.UIFramework.LoginType value)
        {
            // Only stores the value; nothing in this control reacts when it changes.
            _LoginType = value;
        }

        /// <summary>
        /// Resets the size of the shell UI.
        /// </summary>
        public Size ResetSize()
        {
            // Must run before the size is read, because it recalculates _Size for the buttons now
            // shown.
            this.InitializeDispatchButton();
            // Setting the minimum and maximum to the same value pins the control, so the host
            // layout can neither stretch nor shrink it. For example, a _Size of 200x300 makes all
            // three values 200x300.
            this.MinimumSize = _Size;
            this.MaximumSize = _Size;
            // _Size is the size InitializeDispatchButton worked out for the rows shown.
            this.Size = _Size;
            // Returns the applied size so a caller can fit its container to the control.
            return this.Size;
        }

        private void InitializeSetting()
        {
            // The division is set before ShowAuthority so that call sees Business as the current
            // division.
            this.authorityDiv = JALDETRO.UIFramework.ChangeAuthorityDiv.Business;
            this.ShowAuthority();
        }

        /// <summary>
        /// Left empty; all setup happens in the constructor.
        /// </summary>
        private void UC10000_Shell_Load(object sender, EventArgs e)
        {
        }

        private void btnCounselling_Click(object sender, EventArgs e)
        {
            // Both division buttons use one ChangeAuthorityDiv method and differ only in the enum
            // value they pass.
            ChangeAuthorityDiv(JALDETRO.UIFramework.ChangeAuthorityDiv.Counselling);
        }

        private void btnBusiness_Click(object sender, EventArgs e)
        {
            ChangeAuthorityDiv(JALDETRO.UIFramework.ChangeAuthorityDiv.Business);
        }

        #region override process

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> to release both managed and unmanaged
        /// resources; <c>false</c> to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer registers no components, and this check
            // skips disposing it then; base.Dispose still runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
