using System.Windows.Forms;
using App.Alerts;

namespace App.Controls
{
    partial class MainMenuView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Panel pnlUserLogon;
        private Panel pnlSetNewPassword;
        private PictureBox picLogo;
        private Panel pnlLogo;
        private Panel pnlHeader;
        private HoverImagePanel btnInitialPassword;
        private HoverImagePanel btnLogin;
        private PictureBox picUserLogon;
        private Panel pnlUserFields;
        private OrderRecord orderRecord1;
        private OrderRecord orderRecord2;
        private OrderRecord orderRecord3;
        private Panel pnlPasswordFields;
        private PictureBox picNewPassword;
        private Panel pnlNewPasswordFields;
        private Panel pnlNewPasswordButtons;
        private HoverImagePanel btnRunSession;
        private HoverImagePanel btnApply;
        private OrderRecord orderRecord4;
        private Panel pnlLeft;
        private Panel pnlRight;
        private Panel pnlTop;
        private Panel pnlBottom;
        private TableLayoutPanel tableLayoutMain;
        public HoverImagePanel SubmitButton;
        public HoverImagePanel ExitButton;
        private HoverImagePanel btnOptions;
        public Panel ContentPanel;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
