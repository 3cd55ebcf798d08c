/*
 * A splitter strip built from panels, with a left arrow panel whose mouse activity is passed on to
 * outside listeners. Listeners register through public Add/Remove method pairs, which update the
 * private delegate fields through lock-free compare-exchange loops. The constructor wires the
 * arrow panel's move, down, up and hover events to handlers that raise those fields. The enter and
 * leave handlers swap the arrow's background image and then raise leftExpanded or leftCollapsed. A
 * resize of the middle panel recentres the arrow vertically.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace App.Controls
{
    public partial class SplitterControl : UserControl
    {
        /// <summary>
        /// Each field holds the whole invocation list for one notification, and null means no
        /// listener. The fields are written only through AddHandler and RemoveHandler and are read
        /// when raised.
        /// </summary>
        private EventHandler leftExpanded;
        private EventHandler leftCollapsed;
        private MouseEventHandler mouseMoveRaised;
        private MouseEventHandler mouseDownRaised;
        private MouseEventHandler mouseUpRaised;
        private MouseEventHandler mouseDragRaised;
        private EventHandler stateChanged;

        private Panel pnlSplitterTop;
        private Panel pnlSplitterMiddle;
        private Panel pnlSplitterLeft;
        private Panel pnlSplitterBottom;

        /// <summary>
        /// NonSerialized keeps this field out of formatter-based serialization of the object.
        /// </summary>
        [NonSerialized]
        internal string LastKey;

        /// <summary>
        /// Dispose releases this container only when disposing is true and the field is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SplitterControl()
        {
            // The panel fields start null and this constructor does not assign them, so
            // InitializeComponent has to set them before the subscriptions below, or those lines
            // would throw NullReferenceException.
            InitializeComponent();
            this.pnlSplitterLeft.MouseMove +=new MouseEventHandler(panel1_MouseMove);
            this.pnlSplitterLeft.MouseDown +=new MouseEventHandler(panel1_MouseDown);
            this.pnlSplitterLeft.MouseUp +=new MouseEventHandler(panel1_MouseUp);
            // A hover over the arrow panel is passed on to the stateChanged listeners.
            this.pnlSplitterLeft.MouseHover += new EventHandler(panel1_MouseHover);
        }

        #region handler registration
        /// <summary>
        /// Delegates are immutable, so each pass builds a new combined list from a snapshot.
        /// CompareExchange stores it only if the field still equals that snapshot. For example, the
        /// field holds A and this thread adds B, but another thread stores A+C first; the exchange
        /// returns A+C, which is not A, so the loop retries and stores A+C+B.
        /// </summary>
        private static void AddHandler(ref EventHandler field, EventHandler value)
        {
            EventHandler current = field;
            EventHandler previous;
            do
            {
                previous = current;
                EventHandler combined = (EventHandler)Delegate.Combine(previous, value);
                // CompareExchange returns the value the field held before the call, and that value
                // is compared with the snapshot to decide whether to retry.
                current = Interlocked.CompareExchange(ref field, combined, previous);
            }
            while (current != previous);
        }

        /// <summary>
        /// This uses the same retry loop with Delegate.Remove. Removing the only handler leaves
        /// null. Removing a handler that is not present returns the list unchanged, so the exchange
        /// succeeds and the loop ends at once.
        /// </summary>
        private static void RemoveHandler(ref EventHandler field, EventHandler value)
        {
            EventHandler current = field;
            EventHandler previous;
            do
            {
                previous = current;
                EventHandler remaining = (EventHandler)Delegate.Remove(previous, value);
                current = Interlocked.CompareExchange(ref field, remaining, previous);
            }
            while (current != previous);
        }

        /// <summary>
        /// A ref argument must match the field's exact type, so the MouseEventHandler fields need
        /// their own overloads.
        /// </summary>
        private static void AddHandler(ref MouseEventHandler field, MouseEventHandler value)
        {
            MouseEventHandler current = field;
            MouseEventHandler previous;
            do
            {
                previous = current;
                MouseEventHandler combined = (MouseEventHandler)Delegate.Combine(previous, value);
                current = Interlocked.CompareExchange(ref field, combined, previous);
            }
            while (current != previous);
        }

        private static void RemoveHandler(ref MouseEventHandler field, MouseEventHandler value)
        {
            MouseEventHandler current = field;
            MouseEventHandler previous;
            do
            {
                previous = current;
                MouseEventHandler remaining = (MouseEventHandler)Delegate.Remove(previous, value);
                current = Interlocked.CompareExchange(ref field, remaining, previous);
            }
            while (current != previous);
        }

        /// <summary>
        /// Adding the same handler twice makes it run twice per notification, and it then needs two
        /// removals.
        /// </summary>
        public void AddLeftExpandedHandler(EventHandler value)
        {
            AddHandler(ref this.leftExpanded, value);
        }

        public void RemoveLeftExpandedHandler(EventHandler value)
        {
            RemoveHandler(ref this.leftExpanded, value);
        }

        public void AddLeftCollapsedHandler(EventHandler value)
        {
            AddHandler(ref this.leftCollapsed, value);
        }

        public void RemoveLeftCollapsedHandler(EventHandler value)
        {
            RemoveHandler(ref this.leftCollapsed, value);
        }

        public void AddMouseMoveRaisedHandler(MouseEventHandler value)
        {
            AddHandler(ref this.mouseMoveRaised, value);
        }

        public void RemoveMouseMoveRaisedHandler(MouseEventHandler value)
        {
            RemoveHandler(ref this.mouseMoveRaised, value);
        }

        public void AddMouseDownRaisedHandler(MouseEventHandler value)
        {
            AddHandler(ref this.mouseDownRaised, value);
        }

        public void RemoveMouseDownRaisedHandler(MouseEventHandler value)
        {
            RemoveHandler(ref this.mouseDownRaised, value);
        }

        public void AddMouseUpRaisedHandler(MouseEventHandler value)
        {
            AddHandler(ref this.mouseUpRaised, value);
        }

        public void RemoveMouseUpRaisedHandler(MouseEventHandler value)
        {
            RemoveHandler(ref this.mouseUpRaised, value);
        }

        public void AddMouseDragRaisedHandler(MouseEventHandler value)
        {
            AddHandler(ref this.mouseDragRaised, value);
        }

        public void RemoveMouseDragRaisedHandler(MouseEventHandler value)
        {
            RemoveHandler(ref this.mouseDragRaised, value);
        }

        public void AddStateChangedHandler(EventHandler value)
        {
            AddHandler(ref this.stateChanged, value);
        }

        public void RemoveStateChangedHandler(EventHandler value)
        {
            RemoveHandler(ref this.stateChanged, value);
        }
        #endregion

        private void panel1_MouseMove(Object sender, MouseEventArgs e)
        {
            System.Drawing.Point pt = e.Location;
            // Each move writes the panel-relative location to debug output, whether or not anyone
            // listens.
            System.Diagnostics.Debug.WriteLine(pt.ToString());

            if (this.mouseMoveRaised != null)
            {
                // Listeners receive new MouseEventArgs whose X and Y are in this control's client
                // coordinates. Button, click count and wheel delta are copied unchanged.
                System.Drawing.Point pt1 = this.PointToClient(this.pnlSplitterLeft.PointToScreen(new System.Drawing.Point(e.X, e.Y)));
                // For example, if the panel's client origin lies 40 pixels below this control's
                // client origin, a panel point (3, 5) arrives as (3, 45). The sender is this
                // control, not the panel.
                this.mouseMoveRaised(this, new MouseEventArgs(e.Button, e.Clicks, pt1.X, pt1.Y, e.Delta));
            }
        }

        protected override void OnResize(EventArgs e)
        {
            // Calling the base method keeps the Resize event raised for subscribers.
            base.OnResize(e);
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed before base.Dispose runs, which then disposes the control
            // and its children.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region mouse down
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.mouseDownRaised != null)
            {
                // Unlike the move handler, down passes the panel as sender and keeps
                // panel-relative coordinates.
                this.mouseDownRaised(sender, e);
            }
        }
        #endregion
        #region mouse up
        private void panel1_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.mouseUpRaised != null)
            {
                // Up is forwarded unchanged, with the same sender and coordinates as down.
                this.mouseUpRaised(sender, e);
            }
        }
        #endregion

        #region Mouse hover
        private void panel1_MouseHover(object sender, EventArgs e)
        {
            if (this.stateChanged != null)
            {
                // The hover is forwarded with the panel as sender and the original empty-payload
                // args.
                this.stateChanged(sender, e);
            }
        }
        #endregion

        #region mouse enter
        private void panel1_MouseEnter(object sender, EventArgs e)
        {
                // The image is set before the listeners run, so they see the new image.
                this.pnlSplitterLeft.BackgroundImage = DraraLio.Navigator.Properties.Resources.B_splitter_left_n;
            if (this.leftCollapsed != null)
            {
                this.leftCollapsed(sender, e);
            }
        }
        #endregion

        private void panel2_MouseEnter(object sender, EventArgs e)
        {
                this.pnlSplitterLeft.BackgroundImage = DraraLio.Navigator.Properties.Resources.N_splitter_left_n;
            if (this.leftCollapsed != null)
            {
                this.leftCollapsed(sender, e);
            }
        }

        /// <summary>
        /// Leaving raises the same leftCollapsed notification as entering, so listeners cannot tell
        /// the two apart from the event alone.
        /// </summary>
        private void panel2_MouseLeave(object sender, EventArgs e)
        {
                this.pnlSplitterLeft.BackgroundImage = DraraLio.Navigator.Properties.Resources.W_splitter_left_n;
            if (this.leftCollapsed != null)
            {
                this.leftCollapsed(sender, e);
            }
        }

        private void panel3_MouseEnter(object sender, EventArgs e)
        {
            this.pnlSplitterLeft.BackgroundImage = DraraLio.Navigator.Properties.Resources.C_splitter_left_o;
            if (this.leftExpanded != null)
            {
                this.leftExpanded(sender, e);
            }
        }

        private void panel1_MouseEnter_1(object sender, EventArgs e)
        {
            this.pnlSplitterLeft.BackgroundImage = DraraLio.Navigator.Properties.Resources.C_splitter_left_o;
            if (this.leftExpanded != null)
            {
                this.leftExpanded(sender, e);
            }
        }

        /// <summary>
        /// Leaving sets the same image as entering, so the arrow keeps C_splitter_left_o
        /// afterwards.
        /// </summary>
        private void panel1_MouseLeave_1(object sender, EventArgs e)
        {
            pnlSplitterLeft.BackgroundImage = DraraLio.Navigator.Properties.Resources.C_splitter_left_o;
            if (this.leftExpanded != null)
            {
                this.leftExpanded(sender, e);
            }
        }

        /// <summary>Keeps the arrow in the middle of the strip.</summary>
        private void pnlSplitterMiddle_Resize(object sender, EventArgs e)
        {
            // Integer division centres the arrow. For example, a middle height of 301 and an arrow
            // height of 40 give (301 - 40) / 2 = 130. When the middle is shorter than the arrow,
            // such as 30, the result is -5, which Max clamps to 0, pinning the arrow to the top.
            this.pnlSplitterLeft.Top = System.Math.Max(0, (this.pnlSplitterMiddle.Height - this.pnlSplitterLeft.Height) / 2);
        }
    }
}
