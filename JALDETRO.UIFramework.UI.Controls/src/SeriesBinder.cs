/*
 * Defines an attached BindingInfo property that ties a SeriesBindingInfo to the XamChart it is set
 * on. When the value changes on a XamChart, the callback clears the previous info's TargetChart
 * and points the new info at the chart. On any other element the value is only stored, without
 * this wiring.
 */
using System.Windows;
using Infragistics.Windows.Chart;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class SeriesBinder : DependencyObject
    {
        public static DependencyProperty BindingInfoProperty =
                DependencyProperty.RegisterAttached("BindingInfo", typeof(SeriesBindingInfo), typeof(SeriesBinder),
                new PropertyMetadata(

                (o, e) =>
                {
                    if (o is XamChart)
                    {
                        SeriesBindingInfo oldInfo = e.OldValue as SeriesBindingInfo;
                        if (oldInfo != null)
                        {
                            if (oldInfo.TargetChart != null) oldInfo.TargetChart = null;
                        }

                        if (e.NewValue != null) (e.NewValue as SeriesBindingInfo).TargetChart = (XamChart)o;
                    }
                }));

        public static void SetBindingInfo(DependencyObject target, SeriesBindingInfo info)
        {
            target.SetValue(BindingInfoProperty, info);
        }


        public static SeriesBindingInfo GetBindingInfo(DependencyObject target)
        {
            return (SeriesBindingInfo)target.GetValue(BindingInfoProperty);
        }
    }
}
