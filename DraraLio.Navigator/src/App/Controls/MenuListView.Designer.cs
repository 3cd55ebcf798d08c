using System.Windows.Forms;
using Telerik.WinControls;

namespace App.Controls
{
    partial class MenuListView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ThemeSource themeSource1;
        private ThemeSource themeSource2;
        private ThemeSource themeSource3;
        private ThemeSource themeSource4;
        private RadThemeManager themeManager;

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
