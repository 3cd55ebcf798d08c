/*
 * Provides reflection helpers for dependency properties and a XamChart subclass.
 * DependencyPropertyEnumerator lists the dependency properties that a type exposes by pairing each
 * public instance property with a public static field of the same name plus "Property". It also
 * offers two checks on a FrameworkContentElement: whether a property has a binding, and whether it
 * holds a local value that differs from the default registered for Series. JALDETRODataChart
 * leaves its height to layout and subscribes to its own Loaded event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Chart;
using Infragistics.Windows.Helpers;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Primitives;
using Infragistics.Windows.Themes;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using System.Windows.Data;
using System.Collections;
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class DependencyPropertyEnumerator
    {
        /// <summary>
        /// Matches properties to fields by name, so a Width property pairs with a WidthProperty
        /// field, and returns each matched field's value cast to DependencyProperty. Properties
        /// without such a field are dropped, and a matching field of another type makes the cast
        /// throw. The query is deferred, so the reflection and the casts run only when the result
        /// is enumerated.
        /// </summary>
        public static IEnumerable<DependencyProperty> DependencyProperties(Type type)
        {
            return type
                .GetProperties(BindingFlags.Instance
                                   | BindingFlags.Public
                                   | BindingFlags.FlattenHierarchy)
                .GroupJoin(type.GetFields(BindingFlags.Static
                                              | BindingFlags.Public
                                              | BindingFlags.FlattenHierarchy),
                           prop => prop.Name + "Property",
                           field => field.Name,
                           (prop, propGroup) => new { prop, propGroup })
                .SelectMany(b => b.propGroup.DefaultIfEmpty(),
                            (b, item) => new { prop = b.prop, item = item })
                .Where(b => b.item != null)
                .Select(b => (DependencyProperty)b.item.GetValue(null));
        }

        /// <summary>
        /// check wheter the supplied dependency property has a binding definition
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="dp"></param>
        /// <param name="be"></param>
        /// <returns></returns>
        public static bool DependencyPropertyHasBinding(FrameworkContentElement obj, DependencyProperty dp, out BindingExpression be)
        {
            // be is reset first, so it is null on every false return, including the one for a null
            // obj.
            be = null;
            if (obj == null)
            {
                return false;
            }
            be = obj.GetBindingExpression(dp);
            if (be != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// check whether the supplied dependency property has been set at the local level (obj::SetValue() or <Control Property="value"/> definition in Xaml)
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="dp"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool DependencyPropertyHasValue(FrameworkContentElement obj, DependencyProperty dp, out object value)
        {
            value = null;
            if (obj == null)
            {
                return false;
            }
            object localValue = obj.ReadLocalValue(dp);
            // The default comes from the metadata registered for Series, not for obj's own type,
            // so the comparison follows the Series default even when obj is another kind of
            // element.
            object defaultV = dp.GetMetadata(typeof(Series)).DefaultValue;
            if (localValue != DependencyProperty.UnsetValue)
            {
                // A local value counts only if it differs from that default. A null local value
                // against a non-null default counts, while a local value equal to the default
                // returns false, as an unset property does.
                if ((localValue == null && defaultV != null) || (localValue != null && !localValue.Equals(defaultV)))
                {
                    value = localValue;
                    return true;
                }
            }
            return false;
        }
    }

    public class JALDETRODataChart : XamChart
    {
        public JALDETRODataChart()
            : base()
        {
            // NaN is the automatic size in WPF, so the chart's height comes from layout rather
            // than a fixed value.
            Height = double.NaN;
            Loaded += new RoutedEventHandler(XamDataChart_Loaded);
        }

        private void XamDataChart_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void ShowDataChartOnDesignTime()
        {
            if (DesignerProperties.GetIsInDesignMode(this))
            {
            }
        }

        private bool IsRunningInBlend()
        {
            // if at all found... (xct + xbap)
            if (Application.Current != null && Application.Current.ToString()
                                                == "Microsoft.Expression.Blend.BlendApplication")
            {
                Assembly currEntryAssy = Assembly.GetEntryAssembly();
                if (currEntryAssy != null)
                {
                    // If possible, retrieve the strongly-naed name of the entry assy
                    AssemblyName entryAsmbName = new AssemblyName(currEntryAssy.FullName);

                    // take an educated guess
                    if (entryAsmbName.Name == "Blend" &&
                        entryAsmbName.FullName.EndsWith(
                      "Culture=neutral, PublicKeyToken=31bf3856ad364e35"))
                    {
                        return true;
                    }
                    
                    MessageBox.Show(currEntryAssy.FullName);
                }
                return false;
            }
            return false;
        }

        private void LoadDefaultTrakerStyle()
        {
            if (DesignerProperties.GetIsInDesignMode(this))
            {
            }
        }
    }
}
