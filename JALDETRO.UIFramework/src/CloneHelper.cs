#define DEBUG

using System.Collections.Generic;
using System.Collections;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Markup.Primitives;
using System.Windows.Media;
using System.Diagnostics;

using System;
using System.Linq;
namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Deep-copies a WPF object tree by walking the MarkupWriter view of each object. All objects
    /// reached from one top-level call share a single CloneInfo.
    /// </summary>
    public class CloneHelper
    {

        public CloneHelper()
        {
        }

        public object Clone(object source)
        {
            MarkupObject mo = MarkupWriter.GetMarkupObjectFor(source);
            // A new CloneInfo is made for each top-level call, so shared instances are reused only
            // within one Clone(object) call, never across calls.
            CloneInfo cloneInfo = new CloneInfo(source);
            object clone = Clone(mo, cloneInfo);
            return clone;
        }

        // mo stands for Markup Object, e.g. an TextBlock or a Border
        // an MarkupObject holds a list of Markup Properties

        protected virtual object Clone(MarkupObject mo, CloneInfo cloneInfo)
        {
            // Get the source from the MarkupObject 
            DependencyObject source = mo.Instance as DependencyObject;
            // Anything that is not a DependencyObject, such as strings, numbers or plain CLR
            // objects, is returned as the same instance, not copied.
            if (null == source) return mo.Instance;

            // Bail out if we've already cloned the source
            object existingClone;
            // A source met a second time, through a shared or cyclic reference, gets the clone
            // already made. A cycle stops here instead of recursing.
            if (cloneInfo.TryGetClonedObject(source, out existingClone)) return existingClone;

            //e.g. a Border
            DependencyObject clone = (DependencyObject)System.Activator.CreateInstance(mo.ObjectType);
            // The clone is registered before its properties are walked. A child that refers back
            // to this source then gets this same clone. CreateInstance above needs a public
            // parameterless constructor on mo.ObjectType.
            DependencyObject contextSource = (DependencyObject)mo.Instance;

            // Add the clone (e.g. Border) to the cloneInfo
            cloneInfo.AddClone(contextSource, clone);

            object val;
            MarkupObject embedded;
            MarkupExtension me;

            //for all the properties of the Border
            foreach (MarkupProperty mp in mo.Properties)
            {
                // A little dependency property pre-processing 
                if (null != mp.DependencyProperty && ShouldSkipProperty(mp)) continue; // Process next property

                // GetValue returns the local value only when it is an enum; every other value
                // comes from mp.Value.
                val = GetValue(contextSource, mp);
                // Nested objects are cloned recursively through the same CloneInfo, so their
                // sharing is kept.
                if (val is Visual || val is DependencyObject)
                {
                    embedded = MarkupWriter.GetMarkupObjectFor(val);
                    val = Clone(embedded, cloneInfo);
                }

                // Markup extensions are resolved here, and the resolved result is what gets set on
                // the clone.
                me = val as MarkupExtension;
                if (null != me)
                    val = me.ProvideValue(cloneInfo.ServiceProvider);

                if (null != mp.DependencyProperty)
                {
                    Debug.Assert(clone is DependencyObject);
                    // A value rejected by a dependency property is logged and left unset, so the
                    // remaining properties are still copied.
                    try
                    {
                        clone.SetValue(mp.DependencyProperty, val);
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine("CLONE ERROR::" + ex.ToString());
                    }
                    continue;
                }
                if (null != mp.PropertyDescriptor)
                {
                    // Read-only CLR properties fall through to the collection branch. That branch
                    // fills the collection the clone already holds.
                    if (!mp.PropertyDescriptor.IsReadOnly)
                    {
                        mp.PropertyDescriptor.SetValue(clone, val);
                        continue;
                    }
                }
                // String-typed properties are kept out of the item-copy path.
                if (null != mp.Items && mp.PropertyType != typeof(string))
                {
                    CloneItems(clone, mp, cloneInfo);
                    continue;
                }
            }
            return clone;
        }

        /// <summary>
        /// Appends a clone of each item to the clone's existing list, after anything its
        /// constructor already put there. Nothing happens when the property value is not an IList.
        /// </summary>
        protected virtual void CloneItems(object clone, MarkupProperty mp,
                                        CloneInfo cloneInfo)
        {
            Debug.Assert(!(null == mp.PropertyDescriptor));
            Debug.Assert(!(null == mp.Items));
            if (null == mp.Items) return;
            if (null == mp.PropertyDescriptor) return;

            object value = mp.PropertyDescriptor.GetValue(clone);
            IList destination = value as IList;
            //if it's IList type
            if (null != destination)
            {
                object val;
                foreach (MarkupObject item in mp.Items)
                {
                    val = Clone(item, cloneInfo);
                    destination.Add(val);
                }
            }

        }

        /// <summary>
        /// Override hook, called only for properties that have a DependencyProperty. Returning true
        /// leaves that property at the clone's default.
        /// </summary>
        protected virtual bool ShouldSkipProperty(MarkupProperty property)
        {
            return false;
        }

        private static object GetValue(DependencyObject source, MarkupProperty mp)
        {

            object retVal;

            //if a dependency property is married to the markup property
            if (null != mp.DependencyProperty)
            {
                retVal = source.ReadLocalValue(mp.DependencyProperty);
                if (retVal is Enum) return retVal;
            }
            //or the dependency property is not available
            else if (null != mp.PropertyDescriptor)
            {
                retVal = mp.PropertyDescriptor.GetValue(source);
                if (retVal is Enum) return retVal;
            }

            return mp.Value;
        }
    }

    /// <summary>
    /// Per-call state for CloneHelper: the starting object, the source-to-clone map, and the
    /// service provider used for markup extensions.
    /// </summary>
    public class CloneInfo
    {
        // The object the cloning started from
        private object _rootSource;

        // Maps the source objects to their corresponding clone object.
        // This has two purposes, To handle the need to a second Clone beyond 
        // the first, and to prevent creating too many clones. 
        private Dictionary<object, object> _clonedObjects;

        private IServiceProvider _serviceProvider;

        internal CloneInfo(object rootSource)
        {
            _rootSource = rootSource;
            _clonedObjects = new Dictionary<object, object>();
            XamlDesignerSerializationManager xdsm = new XamlDesignerSerializationManager(null);
            xdsm.XamlWriterMode = XamlWriterMode.Expression;
            _serviceProvider = xdsm;
        }

        // Properties
        public object RootSource
        {
            get { return _rootSource; }
        }

        // Properties
        public IServiceProvider ServiceProvider
        {
            get { return _serviceProvider; }
        }


        // Methods
        public bool TryGetClonedObject(object source, out object clone)
        {
            return _clonedObjects.TryGetValue(source, out clone);
        }

        public void AddClone(object source, object clone)
        {
            // Dictionary.Add throws on a duplicate source. Clone checks TryGetClonedObject first,
            // so each source is added once.
            _clonedObjects.Add(source, clone);
        }

    }
}
