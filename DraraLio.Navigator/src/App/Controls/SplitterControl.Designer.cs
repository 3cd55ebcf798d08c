namespace App.Controls
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class SplitterControl
    {
        /// <summary>
        /// An 8-pixel strip between the left pane and the program tabs: a top part level with the
        /// header, a bottom part, and in the middle the arrow (pnlSplitterLeft) that takes the mouse.
        /// The handlers' panel1 is the arrow, panel2 the middle part around it, panel3 the top part.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlSplitterTop = new Panel();
            this.pnlSplitterMiddle = new Panel();
            this.pnlSplitterLeft = new Panel();
            this.pnlSplitterBottom = new Panel();
            this.pnlSplitterMiddle.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlSplitterTop
            //
            this.pnlSplitterTop.BackColor = Color.FromArgb(236, 236, 236);
            this.pnlSplitterTop.Dock = DockStyle.Top;
            this.pnlSplitterTop.Name = "pnlSplitterTop";
            this.pnlSplitterTop.Size = new Size(8, 34);
            this.pnlSplitterTop.MouseEnter += new System.EventHandler(this.panel3_MouseEnter);
            //
            // pnlSplitterLeft
            //
            this.pnlSplitterLeft.BackColor = Color.FromArgb(200, 200, 200);
            this.pnlSplitterLeft.BackgroundImage = DraraLio.Navigator.Properties.Resources.W_splitter_left_n;
            this.pnlSplitterLeft.BackgroundImageLayout = ImageLayout.Center;
            this.pnlSplitterLeft.Cursor = Cursors.Hand;
            this.pnlSplitterLeft.Location = new Point(0, 103);
            this.pnlSplitterLeft.Name = "pnlSplitterLeft";
            this.pnlSplitterLeft.Size = new Size(8, 60);
            this.pnlSplitterLeft.MouseEnter += new System.EventHandler(this.panel1_MouseEnter);
            this.pnlSplitterLeft.MouseEnter += new System.EventHandler(this.panel1_MouseEnter_1);
            this.pnlSplitterLeft.MouseLeave += new System.EventHandler(this.panel1_MouseLeave_1);
            //
            // pnlSplitterMiddle
            //
            this.pnlSplitterMiddle.BackColor = Color.FromArgb(236, 236, 236);
            this.pnlSplitterMiddle.Controls.Add(this.pnlSplitterLeft);
            this.pnlSplitterMiddle.Dock = DockStyle.Fill;
            this.pnlSplitterMiddle.Name = "pnlSplitterMiddle";
            this.pnlSplitterMiddle.Size = new Size(8, 266);
            this.pnlSplitterMiddle.Resize += new System.EventHandler(this.pnlSplitterMiddle_Resize);
            this.pnlSplitterMiddle.MouseEnter += new System.EventHandler(this.panel2_MouseEnter);
            this.pnlSplitterMiddle.MouseLeave += new System.EventHandler(this.panel2_MouseLeave);
            //
            // pnlSplitterBottom
            //
            this.pnlSplitterBottom.BackColor = Color.FromArgb(236, 236, 236);
            this.pnlSplitterBottom.Dock = DockStyle.Bottom;
            this.pnlSplitterBottom.Name = "pnlSplitterBottom";
            this.pnlSplitterBottom.Size = new Size(8, 34);
            //
            // SplitterControl
            //
            this.Controls.Add(this.pnlSplitterMiddle);
            this.Controls.Add(this.pnlSplitterBottom);
            this.Controls.Add(this.pnlSplitterTop);
            this.Name = "SplitterControl";
            this.Size = new Size(8, 334);
            this.pnlSplitterMiddle.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
