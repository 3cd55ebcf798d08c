/*
 * Panel that enables double buffering in its constructor, so repaints draw to an off-screen buffer
 * first.
 */
using System.Windows.Forms;

namespace App.Controls2
{
    public class BufferedPanel : System.Windows.Forms.Panel
    {
        private System.ComponentModel.IContainer components = null;

        public BufferedPanel()
        {
            this.DoubleBuffered = true;
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
