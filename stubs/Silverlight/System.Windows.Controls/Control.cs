// Stand-in for Silverlight 5's System.Windows.Controls.Control: enabled state, tab order, colours and fonts
// (kept, not drawn), focus, and the template hooks derived controls override (no template is built).
using System.Windows.Media;

namespace System.Windows.Controls
{
    public abstract class Control : FrameworkElement
    {
        public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.Register("IsEnabled", typeof(bool), typeof(Control), new PropertyMetadata(true, OnIsEnabledChanged));
        public static readonly DependencyProperty IsTabStopProperty = DependencyProperty.Register("IsTabStop", typeof(bool), typeof(Control), new PropertyMetadata(true));
        public static readonly DependencyProperty TabIndexProperty = DependencyProperty.Register("TabIndex", typeof(int), typeof(Control), new PropertyMetadata(int.MaxValue));
        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(Brush), typeof(Control), new PropertyMetadata(null));
        /// <summary>
        /// Null by default here; Silverlight's default is a black SolidColorBrush.
        /// </summary>
        public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register("Foreground", typeof(Brush), typeof(Control), new PropertyMetadata(null));
        public static readonly DependencyProperty BorderBrushProperty = DependencyProperty.Register("BorderBrush", typeof(Brush), typeof(Control), new PropertyMetadata(null));
        public static readonly DependencyProperty BorderThicknessProperty = DependencyProperty.Register("BorderThickness", typeof(Thickness), typeof(Control), new PropertyMetadata(new Thickness()));
        public static readonly DependencyProperty PaddingProperty = DependencyProperty.Register("Padding", typeof(Thickness), typeof(Control), new PropertyMetadata(new Thickness()));
        public static readonly DependencyProperty FontSizeProperty = DependencyProperty.Register("FontSize", typeof(double), typeof(Control), new PropertyMetadata(11.0));
        public static readonly DependencyProperty FontWeightProperty = DependencyProperty.Register("FontWeight", typeof(FontWeight), typeof(Control), new PropertyMetadata(FontWeights.Normal));
        public static readonly DependencyProperty FontStyleProperty = DependencyProperty.Register("FontStyle", typeof(FontStyle), typeof(Control), new PropertyMetadata(FontStyles.Normal));
        /// <summary>
        /// Null by default here; Silverlight's default is the Portable User Interface family.
        /// </summary>
        public static readonly DependencyProperty FontFamilyProperty = DependencyProperty.Register("FontFamily", typeof(FontFamily), typeof(Control), new PropertyMetadata(null));
        public static readonly DependencyProperty HorizontalContentAlignmentProperty = DependencyProperty.Register("HorizontalContentAlignment", typeof(HorizontalAlignment), typeof(Control), new PropertyMetadata(HorizontalAlignment.Center));
        public static readonly DependencyProperty VerticalContentAlignmentProperty = DependencyProperty.Register("VerticalContentAlignment", typeof(VerticalAlignment), typeof(Control), new PropertyMetadata(VerticalAlignment.Center));
        public static readonly DependencyProperty TemplateProperty = DependencyProperty.Register("Template", typeof(ControlTemplate), typeof(Control), new PropertyMetadata(null));

        /// <summary>The control that has the keyboard focus.</summary>
        internal static Control Focused;

        public bool IsEnabled
        {
            get { return (bool)GetValue(IsEnabledProperty); }
            set { SetValue(IsEnabledProperty, value); }
        }

        public bool IsTabStop
        {
            get { return (bool)GetValue(IsTabStopProperty); }
            set { SetValue(IsTabStopProperty, value); }
        }

        public int TabIndex
        {
            get { return (int)GetValue(TabIndexProperty); }
            set { SetValue(TabIndexProperty, value); }
        }

        public Brush Background
        {
            get { return (Brush)GetValue(BackgroundProperty); }
            set { SetValue(BackgroundProperty, value); }
        }

        public ControlTemplate Template
        {
            get { return (ControlTemplate)GetValue(TemplateProperty); }
            set { SetValue(TemplateProperty, value); }
        }

        public Brush Foreground
        {
            get { return (Brush)GetValue(ForegroundProperty); }
            set { SetValue(ForegroundProperty, value); }
        }

        public Brush BorderBrush
        {
            get { return (Brush)GetValue(BorderBrushProperty); }
            set { SetValue(BorderBrushProperty, value); }
        }

        public Thickness BorderThickness
        {
            get { return (Thickness)GetValue(BorderThicknessProperty); }
            set { SetValue(BorderThicknessProperty, value); }
        }

        public Thickness Padding
        {
            get { return (Thickness)GetValue(PaddingProperty); }
            set { SetValue(PaddingProperty, value); }
        }

        public double FontSize
        {
            get { return (double)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }

        public FontWeight FontWeight
        {
            get { return (FontWeight)GetValue(FontWeightProperty); }
            set { SetValue(FontWeightProperty, value); }
        }

        public FontStyle FontStyle
        {
            get { return (FontStyle)GetValue(FontStyleProperty); }
            set { SetValue(FontStyleProperty, value); }
        }

        public FontFamily FontFamily
        {
            get { return (FontFamily)GetValue(FontFamilyProperty); }
            set { SetValue(FontFamilyProperty, value); }
        }

        public HorizontalAlignment HorizontalContentAlignment
        {
            get { return (HorizontalAlignment)GetValue(HorizontalContentAlignmentProperty); }
            set { SetValue(HorizontalContentAlignmentProperty, value); }
        }

        public VerticalAlignment VerticalContentAlignment
        {
            get { return (VerticalAlignment)GetValue(VerticalContentAlignmentProperty); }
            set { SetValue(VerticalContentAlignmentProperty, value); }
        }

        protected object DefaultStyleKey { get; set; }

        public event DependencyPropertyChangedEventHandler IsEnabledChanged;

        /// <summary>Moves the keyboard focus here (an enabled, visible control in the live tree), raising LostFocus and GotFocus.
        /// A control whose window has closed since it took the focus left the screen with it: it gets no LostFocus.</summary>
        public bool Focus()
        {
            // IsTabStop is not checked, so a control with it false still takes the focus;
            // Silverlight's Focus returns false for such a control.
            if (!IsLive || !IsEnabled || Visibility != Visibility.Visible)
            {
                return false;
            }
            if (Focused == this)
            {
                return true;
            }
            Control previous = Focused;
            Focused = this;
            if (previous != null && previous.IsLive)
            {
                // LostFocus and GotFocus are both raised before Focus returns; Silverlight raises
                // them asynchronously.
                previous.RaiseLostFocus(new RoutedEventArgs(previous));
            }
            RaiseGotFocus(new RoutedEventArgs(this));
            return true;
        }

        /// <summary>Named parts of the control's (built-in) template, for GetTemplateChild.</summary>
        private System.Collections.Generic.Dictionary<string, DependencyObject> _TemplateParts;
        private bool _TemplateApplied;

        internal void SetTemplatePart(string name, DependencyObject part)
        {
            if (_TemplateParts == null) _TemplateParts = new System.Collections.Generic.Dictionary<string, DependencyObject>();
            _TemplateParts[name] = part;
        }

        /// <summary>Applies the template once (first load), calling OnApplyTemplate as Silverlight does before Loaded.</summary>
        public bool ApplyTemplate()
        {
            if (_TemplateApplied)
            {
                return false;
            }
            // Returns true on the first call even with no Template set, and builds nothing;
            // Silverlight returns false when there is no template to apply.
            _TemplateApplied = true;
            OnApplyTemplate();
            return true;
        }

        internal override void OnLoaded()
        {
            ApplyTemplate();
            base.OnLoaded();
        }

        internal override void RaiseKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            OnKeyDown(e);
            base.RaiseKeyDown(e);
        }

        internal override void RaiseKeyUp(System.Windows.Input.KeyEventArgs e)
        {
            OnKeyUp(e);
            base.RaiseKeyUp(e);
        }

        protected virtual void OnKeyDown(System.Windows.Input.KeyEventArgs e)
        {
        }

        protected virtual void OnKeyUp(System.Windows.Input.KeyEventArgs e)
        {
        }

        public virtual void OnApplyTemplate()
        {
        }

        protected DependencyObject GetTemplateChild(string childName)
        {
            DependencyObject part;
            return _TemplateParts != null && _TemplateParts.TryGetValue(childName, out part) ? part : null;
        }

        private static void OnIsEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Control control = (Control)d;
            // IsEnabled is not inherited here: this fires only when the control's own value
            // changes. In Silverlight, a control inside a disabled control reads IsEnabled false
            // and gets IsEnabledChanged.
            if (control.IsEnabledChanged != null)
            {
                control.IsEnabledChanged(control, e);
            }
        }
    }
}
