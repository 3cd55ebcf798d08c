/*
 * Matches a mouse-wheel gesture only when the wheel turned the chosen way. The base MouseGesture
 * is built for WheelClick and must match first. The event must then be a MouseWheelEventArgs,
 * whose Delta sign is checked against MouseWheelAction.
 */
using System.Windows.Input;

namespace JALDETRO.UIFramework.UI
{   
    public class MouseWheelGesture : MouseGesture
    {
        private MouseWheelAction mouseWheelAction = MouseWheelAction.AllMovement;

        public MouseWheelAction MouseWheelAction
        {
            get { return mouseWheelAction; }
            set { mouseWheelAction = value; }
        }

        public MouseWheelGesture()
            : base(MouseAction.WheelClick)
        { }

        public override bool Matches(object targetElement, InputEventArgs inputEventArgs)
        {

            if (base.Matches(targetElement, inputEventArgs))
            {
                MouseWheelEventArgs mouseWheelEventArgs = inputEventArgs as MouseWheelEventArgs;
                if (mouseWheelEventArgs != null)
                {
                    // AllMovement accepts any Delta, even zero. WheelDown needs a negative Delta
                    // (e.g. -120) and WheelUp a positive one (e.g. 120). A zero Delta matches
                    // neither direction.
                    if ((MouseWheelAction == MouseWheelAction.AllMovement)
                        || ((MouseWheelAction == MouseWheelAction.WheelDown) && (mouseWheelEventArgs.Delta < 0))
                        || ((MouseWheelAction == MouseWheelAction.WheelUp) && (mouseWheelEventArgs.Delta > 0)))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }

}
