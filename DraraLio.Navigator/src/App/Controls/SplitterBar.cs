/*
 * A Panel that fills a header strip headerHeight pixels tall across its top, keeps a one-pixel
 * child panel down its left edge below that strip, and swaps its centered background image as the
 * pointer enters or leaves. The constructor attaches three pairs of enter/leave handlers, which
 * run in the order they were added.
 */
using System;
using System.Drawing;

using System.Windows.Forms;

namespace App.Controls {
    public class SplitterBar : Panel {
        [NonSerialized]
        internal String Caption;

        /// <summary>
        /// Pixel height of the painted top strip and the offset of the left border: a bar 200
        /// pixels tall gets a 1x166 border at y=34.
        /// </summary>
        private int headerHeight = 34;
        private Color headerColor = new Color();
        private Panel leftBorder = null;

        public SplitterBar() {
            BackgroundImageLayout = ImageLayout.Center;

            leftBorder = new Panel();
            this.Controls.Add(leftBorder);

            // ResizeRedraw repaints the whole control on every resize, so the header strip
            // stretches to the new Width.
            DoubleBuffered = true;
            ResizeRedraw = true;

            // The program's white theme comes last, so its normal picture is the one left.
            MouseEnter += BlackSplitterMouseEnter;
            MouseLeave += BlackSplitterMouseLeave;
            MouseEnter += NaturalSplitterMouseEnter;
            MouseLeave += NaturalSplitterMouseLeave;
            MouseEnter += WhiteSplitterMouseEnter;
            MouseLeave += WhiteSplitterMouseLeave;
        }

        protected override void OnPaint(PaintEventArgs e) {
            using (var sb = new SolidBrush(headerColor))
                e.Graphics.FillRectangle(sb, new Rectangle(0, 0, Width, headerHeight));
        }

        protected override void OnResize(EventArgs eventargs) {
            base.OnResize(eventargs);

            // The guard skips sizing while leftBorder is still null, since the field only gets a
            // panel in the constructor body.
            if (leftBorder != null) {
                leftBorder.Size = new Size(1, Height - headerHeight);
                leftBorder.Location = new Point(0, headerHeight);
            }
        }

        /// <summary>
        /// All three enter handlers set the same image, so the hover picture does not depend on
        /// which handler runs last.
        /// </summary>
        private void BlackSplitterMouseEnter(object sender, EventArgs e) {
            this.BackgroundImage = global::DraraLio.Navigator.Properties.Resources.C_splitter_left_o;
        }

        private void BlackSplitterMouseLeave(object sender, EventArgs e) {
            this.BackgroundImage = global::DraraLio.Navigator.Properties.Resources.B_splitter_left_n;
        }

        private void WhiteSplitterMouseEnter(object sender, EventArgs e) {

            this.BackgroundImage = global::DraraLio.Navigator.Properties.Resources.C_splitter_left_o;

        }

        private void WhiteSplitterMouseLeave(object sender, EventArgs e) {

            this.BackgroundImage = global::DraraLio.Navigator.Properties.Resources.W_splitter_left_n;

        }

        private void NaturalSplitterMouseEnter(object sender, EventArgs e) {

            this.BackgroundImage = global::DraraLio.Navigator.Properties.Resources.C_splitter_left_o;

        }

        private void NaturalSplitterMouseLeave(object sender, EventArgs e) {

            this.BackgroundImage = global::DraraLio.Navigator.Properties.Resources.N_splitter_left_n;

        }

    }
}
