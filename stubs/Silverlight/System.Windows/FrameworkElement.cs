// Stand-in for Silverlight 5's System.Windows.FrameworkElement: name, parent, inherited DataContext, size and
// alignment values (kept, not laid out), resources, style, Loaded/Unloaded/SizeChanged, FindName over the XAML
// name scope, and bindings.
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Markup;

namespace System.Windows
{
    public abstract class FrameworkElement : UIElement
    {
        public static readonly DependencyProperty NameProperty = DependencyProperty.Register("Name", typeof(string), typeof(FrameworkElement), new PropertyMetadata(""));
        public static readonly DependencyProperty DataContextProperty = Inherited(DependencyProperty.Register("DataContext", typeof(object), typeof(FrameworkElement), new PropertyMetadata(null, OnDataContextChanged)));
        public static readonly DependencyProperty FlowDirectionProperty = Inherited(DependencyProperty.Register("FlowDirection", typeof(FlowDirection), typeof(FrameworkElement), new PropertyMetadata(FlowDirection.LeftToRight)));
        public static readonly DependencyProperty TagProperty = DependencyProperty.Register("Tag", typeof(object), typeof(FrameworkElement), new PropertyMetadata(null));
        public static readonly DependencyProperty WidthProperty = DependencyProperty.Register("Width", typeof(double), typeof(FrameworkElement), new PropertyMetadata(double.NaN, OnSizeChanged));
        public static readonly DependencyProperty HeightProperty = DependencyProperty.Register("Height", typeof(double), typeof(FrameworkElement), new PropertyMetadata(double.NaN, OnSizeChanged));
        public static readonly DependencyProperty MinWidthProperty = DependencyProperty.Register("MinWidth", typeof(double), typeof(FrameworkElement), new PropertyMetadata(0.0));
        public static readonly DependencyProperty MinHeightProperty = DependencyProperty.Register("MinHeight", typeof(double), typeof(FrameworkElement), new PropertyMetadata(0.0));
        public static readonly DependencyProperty MaxWidthProperty = DependencyProperty.Register("MaxWidth", typeof(double), typeof(FrameworkElement), new PropertyMetadata(double.PositiveInfinity));
        public static readonly DependencyProperty MaxHeightProperty = DependencyProperty.Register("MaxHeight", typeof(double), typeof(FrameworkElement), new PropertyMetadata(double.PositiveInfinity));
        public static readonly DependencyProperty MarginProperty = DependencyProperty.Register("Margin", typeof(Thickness), typeof(FrameworkElement), new PropertyMetadata(new Thickness()));
        public static readonly DependencyProperty HorizontalAlignmentProperty = DependencyProperty.Register("HorizontalAlignment", typeof(HorizontalAlignment), typeof(FrameworkElement), new PropertyMetadata(HorizontalAlignment.Stretch));
        public static readonly DependencyProperty VerticalAlignmentProperty = DependencyProperty.Register("VerticalAlignment", typeof(VerticalAlignment), typeof(FrameworkElement), new PropertyMetadata(VerticalAlignment.Stretch));
        public static readonly DependencyProperty ActualWidthProperty = Computed(DependencyProperty.Register("ActualWidth", typeof(double), typeof(FrameworkElement), new PropertyMetadata(0.0)), d => ((FrameworkElement)d).ActualWidth);
        public static readonly DependencyProperty ActualHeightProperty = Computed(DependencyProperty.Register("ActualHeight", typeof(double), typeof(FrameworkElement), new PropertyMetadata(0.0)), d => ((FrameworkElement)d).ActualHeight);
        public static readonly DependencyProperty LanguageProperty = Inherited(DependencyProperty.Register("Language", typeof(XmlLanguage), typeof(FrameworkElement), new PropertyMetadata(XmlLanguage.GetLanguage("en-US"))));
        public static readonly DependencyProperty StyleProperty = DependencyProperty.Register("Style", typeof(Style), typeof(FrameworkElement), new PropertyMetadata(null, OnStyleChanged));

        private ResourceDictionary _Resources;
        /// <summary>The x:Name table of the XAML this element is the root of.</summary>
        internal Dictionary<string, object> _NameScope;

        private static DependencyProperty Inherited(DependencyProperty dp)
        {
            dp.Inherits = true;
            return dp;
        }

        private static DependencyProperty Computed(DependencyProperty dp, Func<DependencyObject, object> value)
        {
            dp.Computed = value;
            return dp;
        }

        public XmlLanguage Language
        {
            get { return (XmlLanguage)GetValue(LanguageProperty); }
            set { SetValue(LanguageProperty, value); }
        }

        public string Name
        {
            get { return (string)GetValue(NameProperty) ?? ""; }
            set { SetValue(NameProperty, value ?? ""); }
        }

        public DependencyObject Parent
        {
            get { return _LogicalParent; }
        }

        public object DataContext
        {
            get { return GetValue(DataContextProperty); }
            set { SetValue(DataContextProperty, value); }
        }

        public object Tag
        {
            get { return GetValue(TagProperty); }
            set { SetValue(TagProperty, value); }
        }

        public double Width
        {
            get { return (double)GetValue(WidthProperty); }
            set { SetValue(WidthProperty, value); }
        }

        public double Height
        {
            get { return (double)GetValue(HeightProperty); }
            set { SetValue(HeightProperty, value); }
        }

        public double MinWidth
        {
            get { return (double)GetValue(MinWidthProperty); }
            set { SetValue(MinWidthProperty, value); }
        }

        public double MinHeight
        {
            get { return (double)GetValue(MinHeightProperty); }
            set { SetValue(MinHeightProperty, value); }
        }

        public double MaxWidth
        {
            get { return (double)GetValue(MaxWidthProperty); }
            set { SetValue(MaxWidthProperty, value); }
        }

        public double MaxHeight
        {
            get { return (double)GetValue(MaxHeightProperty); }
            set { SetValue(MaxHeightProperty, value); }
        }

        /// <summary>No layout runs: the set Width, else the parent's, else the plug-in's size.</summary>
        public double ActualWidth
        {
            get
            {
                if (!double.IsNaN(Width)) return Width;
                FrameworkElement parent = _LogicalParent as FrameworkElement;
                if (parent != null) return parent.ActualWidth;
                return Application.Current != null && Application.Current.RootVisual == this ? Application.Current.Host.Content.ActualWidth : 0;
            }
        }

        public double ActualHeight
        {
            get
            {
                if (!double.IsNaN(Height)) return Height;
                FrameworkElement parent = _LogicalParent as FrameworkElement;
                if (parent != null) return parent.ActualHeight;
                return Application.Current != null && Application.Current.RootVisual == this ? Application.Current.Host.Content.ActualHeight : 0;
            }
        }

        public Thickness Margin
        {
            get { return (Thickness)GetValue(MarginProperty); }
            set { SetValue(MarginProperty, value); }
        }

        public HorizontalAlignment HorizontalAlignment
        {
            get { return (HorizontalAlignment)GetValue(HorizontalAlignmentProperty); }
            set { SetValue(HorizontalAlignmentProperty, value); }
        }

        public VerticalAlignment VerticalAlignment
        {
            get { return (VerticalAlignment)GetValue(VerticalAlignmentProperty); }
            set { SetValue(VerticalAlignmentProperty, value); }
        }

        public FlowDirection FlowDirection
        {
            get { return (FlowDirection)GetValue(FlowDirectionProperty); }
            set { SetValue(FlowDirectionProperty, value); }
        }

        public ResourceDictionary Resources
        {
            get { return _Resources ?? (_Resources = new ResourceDictionary()); }
            set { _Resources = value; }
        }

        public Style Style
        {
            get { return (Style)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }

        public event RoutedEventHandler Loaded;
        public event RoutedEventHandler Unloaded;
        public event SizeChangedEventHandler SizeChanged;
        public event EventHandler LayoutUpdated;
        public event EventHandler<System.Windows.Controls.ValidationErrorEventArgs> BindingValidationError;

        /// <summary>Raises BindingValidationError here and on each parent until a handler marks it handled.</summary>
        internal void RaiseBindingValidationError(System.Windows.Controls.ValidationErrorEventArgs e)
        {
            for (FrameworkElement element = this; element != null && !e.Handled; element = element._LogicalParent as FrameworkElement)
            {
                if (element.BindingValidationError != null) element.BindingValidationError(element, e);
            }
        }

        public object FindName(string name)
        {
            for (FrameworkElement scope = this; scope != null; scope = scope._LogicalParent as FrameworkElement)
            {
                object found;
                if (scope._NameScope != null && scope._NameScope.TryGetValue(name, out found))
                {
                    return found;
                }
            }
            return FindNamed(this, name);
        }

        private static object FindNamed(UIElement element, string name)
        {
            FrameworkElement fe = element as FrameworkElement;
            if (fe != null && fe.Name == name)
            {
                return fe;
            }
            foreach (UIElement child in element.LogicalChildren)
            {
                object found = FindNamed(child, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public BindingExpressionBase SetBinding(DependencyProperty dp, Binding binding)
        {
            if (_Bindings == null)
            {
                _Bindings = new Dictionary<DependencyProperty, BindingExpression>();
            }
            BindingExpression expression = new BindingExpression(this, dp, binding);
            _Bindings[dp] = expression;
            expression.Refresh();
            return expression;
        }

        public BindingExpression GetBindingExpression(DependencyProperty dp)
        {
            BindingExpression expression;
            return _Bindings != null && _Bindings.TryGetValue(dp, out expression) ? expression : null;
        }

        /// <summary>Looks a resource key up from this element up to the application's resources.</summary>
        internal object FindResource(object key)
        {
            for (FrameworkElement element = this; element != null; element = element._LogicalParent as FrameworkElement)
            {
                if (element._Resources != null && element._Resources.Contains(key))
                {
                    return element._Resources[key];
                }
            }
            if (Application.Current != null && Application.Current.Resources.Contains(key))
            {
                return Application.Current.Resources[key];
            }
            return null;
        }

        internal override void OnLiveChanged(bool live)
        {
            if (live)
            {
                OnLoaded();
                if (Loaded != null) Loaded(this, new RoutedEventArgs(this));
                // LayoutUpdated is raised once here, when the element goes live; Silverlight
                // raises it after every layout pass.
                if (LayoutUpdated != null) LayoutUpdated(this, EventArgs.Empty);
            }
            else if (Unloaded != null)
            {
                Unloaded(this, new RoutedEventArgs(this));
            }
        }

        internal virtual void OnLoaded()
        {
        }

        internal override void OnLogicalParentChanged()
        {
            if (!HasLocalValue(DataContextProperty))
            {
                RefreshBindingsBelow(this);
            }
        }

        private static void RefreshBindingsBelow(UIElement element)
        {
            if (element._Bindings != null)
            {
                foreach (BindingExpression expression in new List<BindingExpression>(element._Bindings.Values))
                {
                    // A binding with its own Source reads the same object wherever the element stands.
                    if (expression.ParentBinding.Source == null)
                    {
                        expression.Refresh();
                    }
                }
            }
            foreach (UIElement child in element.LogicalChildren)
            {
                if (!child.HasLocalValue(DataContextProperty))
                {
                    RefreshBindingsBelow(child);
                }
            }
        }

        private static void OnDataContextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d._Bindings != null)
            {
                foreach (BindingExpression expression in new List<BindingExpression>(d._Bindings.Values))
                {
                    if (expression.UsesDataContext)
                    {
                        expression.Refresh();
                    }
                }
            }
        }

        private static void OnSizeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FrameworkElement element = (FrameworkElement)d;
            // SizeChanged comes here only from setting Width or Height on a live element, whereas
            // Silverlight raises it after layout whenever the rendered size changes, including the
            // first layout.
            if (element.IsLive && element.SizeChanged != null)
            {
                element.SizeChanged(element, new SizeChangedEventArgs(new Size(element.ActualWidth, element.ActualHeight)));
            }
        }

        private static void OnStyleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Style style = e.NewValue as Style;
            // Nothing here removes what an earlier style set, and a null Style applies nothing; in
            // Silverlight a replaced style's values leave with it.
            if (style != null)
            {
                style.ApplyTo(d);
            }
        }
    }
}
