namespace App.Popups
{
    partial class ResizableForm
    {
        /// <summary>
        /// A borderless form; the resize arrows come from the mouse filter (OnLoad).
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // ResizableForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ResizableForm";
            this.Text = "ResizableForm";
            this.ResumeLayout(false);
        }
    }
}
