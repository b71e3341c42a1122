/*
 * Finds the dependency property named TargetProperty + "Property" by reflection and binds it to
 * SourceProperty, using the ancestor it found as the Source, once the element raises Loaded.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace RENVAREX.MenuControls
{
    /// <summary>
    /// Binds an element's property to a property of one of its ancestors, found by type name once the element is
    /// in the tree (BindingHelper.Binding in XAML, SetBinding in code).
    /// </summary>
    public static class BindingHelper
    {
        public static readonly DependencyProperty BindingProperty =
            DependencyProperty.RegisterAttached("Binding", typeof(BindingProperties), typeof(BindingHelper), new PropertyMetadata(null, OnBinding));

        public static BindingProperties GetBinding(DependencyObject obj)
        {
            return (BindingProperties)obj.GetValue(BindingProperty);
        }

        public static void SetBinding(DependencyObject obj, BindingProperties value)
        {
            obj.SetValue(BindingProperty, value);
        }

        private static void OnBinding(DependencyObject depObj, DependencyPropertyChangedEventArgs e)
        {
            FrameworkElement element = depObj as FrameworkElement;
            if (element == null)
            {
                return;
            }
            // Waits for Loaded because the visual parent chain is empty before that. Every change
            // of the value adds another handler, and each handler reads the value current at that
            // moment.
            element.Loaded += delegate { Bind(element, GetBinding(element)); };
        }

        private static void Bind(FrameworkElement element, BindingProperties properties)
        {
            if (properties == null)
            {
                return;
            }
            // Looks only at public static fields, inherited ones included. A name with no such
            // field binds nothing.
            FieldInfo field = element.GetType().GetField(properties.TargetProperty + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
            if (field == null)
            {
                return;
            }
            // A level below 1 counts as 1, so the first ancestor whose type name matches is used.
            int level = Math.Max(1, properties.RelativeSourceAncestorLevel);
            for (DependencyObject parent = VisualTreeHelper.GetParent(element); parent != null; parent = VisualTreeHelper.GetParent(parent))
            {
                // Compares only the short type name, so classes with that name in different
                // namespaces match alike. The level counts down only on a name match.
                if (parent.GetType().Name == properties.RelativeSourceAncestorType && --level == 0)
                {
                    element.SetBinding((DependencyProperty)field.GetValue(null), new Binding(properties.SourceProperty) { Source = parent });
                    return;
                }
            }
        }
    }
}
