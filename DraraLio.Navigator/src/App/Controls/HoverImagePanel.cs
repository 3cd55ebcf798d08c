/*
 * Image panels that swap their background when the mouse enters or leaves, and that send clicks to
 * their own handler list. HoverImagePanel keeps optional hover and normal images. Entering shows
 * the hover image and a hand cursor; leaving shows the normal image and the default cursor. In
 * both cases a null image leaves the current background in place. Clicks reach only the handlers
 * added through AddClickHandler, by way of RaiseClick. ToggleImagePanel also flips a Priority
 * state between Low and Normal after those handlers have run.
 */
namespace App.Controls
{
    using System;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class HoverImagePanel : Panel
    {
        private EventHandler clickHandler;
        protected Image HoverImage;
        protected Image NormalImage;

        public HoverImagePanel()
        {
            Margin = new Padding(0);
        }

        public void AddClickHandler(EventHandler value)
        {
            // This is a compare-and-swap loop. It combines the handler with a snapshot and stores
            // the result only if the field still holds that snapshot; otherwise it retries from
            // the value CompareExchange returned, so two adds running at once cannot lose each
            // other.
            EventHandler current = clickHandler;
            EventHandler previous;
            do
            {
                previous = current;
                EventHandler combined = (EventHandler)Delegate.Combine(previous, value);
                current = Interlocked.CompareExchange(ref clickHandler, combined, previous);
            }
            while (current != previous);
        }

        public void RemoveClickHandler(EventHandler value)
        {
            EventHandler current = clickHandler;
            EventHandler previous;
            do
            {
                previous = current;
                // Delegate.Remove drops the last matching entry. If value is not in the list, the
                // snapshot comes back unchanged and the swap writes it back as is.
                EventHandler remaining = (EventHandler)Delegate.Remove(previous, value);
                current = Interlocked.CompareExchange(ref clickHandler, remaining, previous);
            }
            while (current != previous);
        }

        public Image GetHoverImage() => HoverImage;

        public void SetHoverImage(Image hoverImage)
        {
            HoverImage = hoverImage;
        }

        public Image GetNormalImage() => NormalImage;

        public void SetNormalImage(Image normalImage)
        {
            NormalImage = normalImage;
        }

        public Image GetDefaultBackground() => BackgroundImage;

        public void SetDefaultBackground(Image defaultBackground)
        {
            BackgroundImage = defaultBackground;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // GetDefaultBackground returns BackgroundImage itself, so with no hover image set the
            // background stays exactly as it was.
            BackgroundImage = this.GetHoverImage() ?? this.GetDefaultBackground();
            Cursor = System.Windows.Forms.Cursors.Hand;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            BackgroundImage = this.GetNormalImage() ?? this.GetDefaultBackground();
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        protected override void OnClick(EventArgs e)
        {
            // Because base.OnClick is not called, subscribers to the standard Click event are not
            // notified; only handlers from AddClickHandler run.
            RaiseClick(this, e);
        }

        /// <summary>
        /// This can be called directly without any real click. Sender and e then default to null,
        /// so handlers must accept null arguments.
        /// </summary>
        public void RaiseClick(object sender = null, EventArgs e = null)
        {
            if (clickHandler != null)
                clickHandler(sender, e);
        }
    }
}
namespace App.Controls
{
    using System;

    public class ToggleImagePanel : HoverImagePanel
    {
        /// <summary>
        /// A new panel starts at Low, so its first click switches it to Normal.
        /// </summary>
        private Priority state = Priority.Low;

        public Priority GetState() => state;

        public void SetState(Priority value)
        {
            state = value;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // The flip happens after base.OnClick, so handlers still see the old state. Any
            // Priority value other than Low or Normal is left unchanged.
            if (GetState() == Priority.Normal)
                SetState(Priority.Low);
            else if (GetState() == Priority.Low)
                SetState(Priority.Normal);
        }
    }
}
