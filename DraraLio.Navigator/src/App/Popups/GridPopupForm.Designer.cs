using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Popups
{
    partial class GridPopupForm
    {
        /// <summary>
        /// The grid inside a one pixel frame (outerPanel around innerPanel), with read-only rows of
        /// RowHeight pixels and no headers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.HideTimer = new System.Windows.Forms.Timer(this.components);
            this.outerPanel = new Telerik.WinControls.UI.RadPanel();
            this.innerPanel = new Telerik.WinControls.UI.RadPanel();
            this.ItemsGrid = new Telerik.WinControls.UI.RadGridView();
            this.outerPanel.SuspendLayout();
            this.innerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsGrid)).BeginInit();
            this.SuspendLayout();
            //
            // HideTimer
            //
            this.HideTimer.Interval = 200;
            this.HideTimer.Tick += new System.EventHandler(this.HideTimerTick);
            //
            // outerPanel
            //
            this.outerPanel.BackColor = System.Drawing.Color.Gray;
            this.outerPanel.Controls.Add(this.innerPanel);
            this.outerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outerPanel.Location = new System.Drawing.Point(0, 0);
            this.outerPanel.Name = "outerPanel";
            this.outerPanel.Padding = new System.Windows.Forms.Padding(1);
            this.outerPanel.Size = new System.Drawing.Size(200, 152);
            this.outerPanel.TabIndex = 0;
            //
            // innerPanel
            //
            this.innerPanel.BackColor = System.Drawing.Color.White;
            this.innerPanel.Controls.Add(this.ItemsGrid);
            this.innerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerPanel.Location = new System.Drawing.Point(1, 1);
            this.innerPanel.Name = "innerPanel";
            this.innerPanel.Size = new System.Drawing.Size(198, 150);
            this.innerPanel.TabIndex = 0;
            //
            // ItemsGrid
            //
            this.ItemsGrid.AllowUserToAddRows = false;
            this.ItemsGrid.AllowUserToDeleteRows = false;
            this.ItemsGrid.AllowUserToResizeRows = false;
            this.ItemsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ItemsGrid.BackgroundColor = System.Drawing.Color.White;
            this.ItemsGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ItemsGrid.ColumnHeadersVisible = false;
            this.ItemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ItemsGrid.Location = new System.Drawing.Point(0, 0);
            this.ItemsGrid.MultiSelect = false;
            this.ItemsGrid.Name = "ItemsGrid";
            this.ItemsGrid.ReadOnly = true;
            this.ItemsGrid.RowHeadersVisible = false;
            this.ItemsGrid.RowTemplate.Height = RowHeight;
            this.ItemsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ItemsGrid.Size = new System.Drawing.Size(198, 150);
            this.ItemsGrid.TabIndex = 0;
            this.ItemsGrid.CurrentRowChanging += new Telerik.WinControls.UI.CurrentRowChangingEventHandler(this.ItemsGridCurrentRowChanging);
            //
            // GridPopupForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(200, 152);
            this.Controls.Add(this.outerPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "GridPopupForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.HideOnEvent);
            this.VisibleChanged += new System.EventHandler(this.VisibilityChanged);
            this.outerPanel.ResumeLayout(false);
            this.innerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ItemsGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
