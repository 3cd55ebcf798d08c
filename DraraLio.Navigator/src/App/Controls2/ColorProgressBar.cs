/*
 * Progress bar that paints itself as one solid rectangle in a settable colour, red by default,
 * whose width follows Value over Maximum.
 */
using System.Windows.Forms;
using System.Drawing;

namespace App.Controls2
{
    public class ColorProgressBar : ProgressBar
    {
        private Color _barColor = Color.Red;
        //constructor
        public ColorProgressBar() : base()
        {
            // UserPaint makes the control call OnPaint instead of letting the system draw the
            // standard bar.
            this.SetStyle(ControlStyles.UserPaint, true);
        }
        //繪圖(自定義繪圖)
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rect = this.ClientRectangle;
            // Filled width is the control's width scaled by Value/Maximum, e.g. 200 px at Value 30
            // of 100 gives 60 px.
            rect.Width = (int)(rect.Width * ((double)Value / Maximum));
            rect.Height = rect.Height;
            e.Graphics.FillRectangle(new SolidBrush(_barColor), 0, 0, rect.Width, rect.Height);
        }
        /// <summary>
        /// Setting this only stores the colour; it appears on the next repaint.
        /// </summary>
        public Color BarColor
        {
            get
            {
                return _barColor;
            }
            set
            {
                _barColor = value;
            }
        }
    }
}
