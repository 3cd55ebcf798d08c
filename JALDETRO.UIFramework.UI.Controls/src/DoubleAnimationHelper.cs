using System;
using System.Windows;
using System.Windows.Media.Animation;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// Runs a DoubleAnimation through a setter, for values that are not animatable properties
    /// (e.g. ScrollViewer.ScrollToHorizontalOffset).
    /// </summary>
    public class DoubleAnimationHelper
    {
        private readonly Action<double> setter;
        private readonly DoubleAnimation animation;

        public DoubleAnimationHelper(Action<double> setter, DoubleAnimation animation)
        {
            this.setter = setter;
            this.animation = animation;
        }

        public void StartAnimation(double from, double to, Duration duration)
        {
            animation.From = from;
            animation.To = to;
            animation.Duration = duration;

            AnimationClock clock = animation.CreateClock();
            clock.CurrentTimeInvalidated += (s, e) => setter(animation.GetCurrentValue(from, to, clock));
        }
    }
}
