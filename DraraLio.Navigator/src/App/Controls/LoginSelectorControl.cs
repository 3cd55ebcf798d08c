using System;
using System.Drawing;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using JALDETRO.UIFramework;


namespace App.Controls
{
    public partial class LoginSelectorControl : UserControl
    {
        #region [field]
        LoginType _LoginType;
        System.Drawing.Size _size;
        System.Windows.Forms.Panel _button1Panel;
        Telerik.WinControls.UI.RadButton _button1;
        System.Windows.Forms.Panel _button2Panel;
        Telerik.WinControls.UI.RadButton _button2;
        System.Windows.Forms.Panel _button3Panel;
        Telerik.WinControls.UI.RadButton _button3;
        System.Windows.Forms.Panel _button4Panel;
        Telerik.WinControls.UI.RadButton _button4;
        System.Windows.Forms.Panel _button5Panel;
        Telerik.WinControls.UI.RadButton _button5;
        System.Windows.Forms.Panel _containerPanel;
        #endregion

        #region constructor,dispose
        public LoginSelectorControl()
        {
            this.InitializeComponent();
            this.InitialSettings();

            #region [Evt Handler]
            #region [click]
            // Click handlers are wired after InitializeComponent, because the button fields are
            // only created there; wiring earlier would hit null references.
            this._button1.Click += this._button1_Click;
            this._button4.Click += this._button4_Click;
            this._button2.Click += this._button2_Click;
            this._button5.Click += this._button5_Click;
            this._button3.Click += this._button3_Click;
            #endregion

            #region [Load]
            this.Load += this.LoginSelectorControl_Load;
            #endregion

            #region [MouseEnter]
            // All five buttons share one enter handler and one leave handler, so the handlers must
            // work out which button raised the event from the sender.
            this._button1.MouseEnter += this.OnOptionMouseEnter;
            this._button4.MouseEnter += this.OnOptionMouseEnter;
            this._button2.MouseEnter += this.OnOptionMouseEnter;
            this._button3.MouseEnter += this.OnOptionMouseEnter;
            this._button5.MouseEnter += this.OnOptionMouseEnter;
            #endregion

            #region [MouseLeave]
            this._button1.MouseLeave += this.OnOptionMouseLeave;
            this._button4.MouseLeave += this.OnOptionMouseLeave;
            this._button2.MouseLeave += this.OnOptionMouseLeave;
            this._button3.MouseLeave += this.OnOptionMouseLeave;
            this._button5.MouseLeave += this.OnOptionMouseLeave;
            #endregion
            #endregion
        }
        #endregion

        #region [Evt Handler]
        #region [button1 click]
        private void _button1_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region [button4 click]
        private void _button4_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region [button2 click]
        private void _button2_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region [button3 click]
        private void _button3_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region [button5 click]
        private void _button5_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #endregion

        #region[Settings]
        private void LoginSelectorControl_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region [Methods]

        /// <summary>
        /// 取得大小
        /// </summary>
        /// <returns>大小資訊</returns>
        public System.Drawing.Size LockSize()
        {
            // LockSize pins minimum, maximum and current size to the same value, so the control
            // cannot be resized afterwards until the limits are cleared again.
            this.InitialAips();
            // _size is the size InitialAips worked out for the buttons.
            this.MinimumSize = this._size;
            this.MaximumSize = this._size;
            this.Size = this._size;
            // The value returned is the size the control actually has after assignment.
            return Size;
        }
        #endregion

        private void InitialSettings()
        {
        }

        /// <summary>
        /// Holds the chosen login type only; setting it raises no event and does not update the
        /// buttons.
        /// </summary>
        public LoginType SelectedLoginType
        {
            get { return this._LoginType; }
            set { this._LoginType = value; }
        }

    }
}
