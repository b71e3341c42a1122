// Stand-in for Silverlight 5's System.Windows.Data.BindingExpression: one binding at work. It reads the path from
// the source (DataContext unless Source/ElementName/RelativeSource say otherwise), follows INotifyPropertyChanged
// along the path, converts and formats into the target property, and writes the target's changes back when TwoWay.
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using SilverlightStandIn;

namespace System.Windows.Data
{
    public sealed class BindingExpression : BindingExpressionBase
    {
        private readonly FrameworkElement _Target;
        private readonly DependencyProperty _Property;
        private readonly List<object> _Listening = new List<object>();
        private bool _Updating;
        private bool _Done;

        internal BindingExpression(FrameworkElement target, DependencyProperty property, Binding binding)
        {
            _Target = target;
            _Property = property;
            ParentBinding = binding;
        }

        public Binding ParentBinding { get; private set; }

        public object DataItem
        {
            get { return Source(); }
        }

        internal bool UsesDataContext
        {
            get { return ParentBinding.Source == null && ParentBinding.ElementName == null && ParentBinding.RelativeSource == null; }
        }

        private string Path
        {
            get { return ParentBinding.Path == null ? "" : ParentBinding.Path.Path; }
        }

        private CultureInfo Culture
        {
            get { return ParentBinding.ConverterCulture ?? CultureInfo.CurrentCulture; }
        }

        private object Source()
        {
            Binding b = ParentBinding;
            if (b.Source != null)
            {
                return b.Source;
            }
            if (b.ElementName != null)
            {
                return _Target.FindName(b.ElementName);
            }
            if (b.RelativeSource != null)
            {
                if (b.RelativeSource.Mode == RelativeSourceMode.FindAncestor)
                {
                    int level = Math.Max(1, b.RelativeSource.AncestorLevel);
                    for (UIElement e = _Target._LogicalParent; e != null; e = e._LogicalParent)
                    {
                        if (b.RelativeSource.AncestorType == null || b.RelativeSource.AncestorType.IsInstanceOfType(e))
                        {
                            if (--level == 0) return e;
                        }
                    }
                    return null;
                }
                // Every mode but FindAncestor resolves to the target itself in this stub, so
                // TemplatedParent gives the element and not, as in Silverlight, the control whose
                // template holds it.
                return _Target;
            }
            if (_Property == FrameworkElement.DataContextProperty)
            {
                FrameworkElement parent = _Target.Parent as FrameworkElement;
                return parent == null ? null : parent.DataContext;
            }
            return _Target.DataContext;
        }

        /// <summary>Reads the source again and sets the target.</summary>
        internal void Refresh()
        {
            if (_Done)
            {
                return;
            }
            foreach (object n in _Listening)
            {
                if (n is INotifyPropertyChanged) ((INotifyPropertyChanged)n).PropertyChanged -= Source_PropertyChanged;
                if (n is DependencyObject) ((DependencyObject)n).AnyValueChanged -= Source_ValueChanged;
            }
            _Listening.Clear();
            object source = Source();
            bool found;
            object value = PathValue.Read(source, Path, out found, _Listening);
            foreach (object n in _Listening)
            {
                if (n is INotifyPropertyChanged) ((INotifyPropertyChanged)n).PropertyChanged += Source_PropertyChanged;
                if (n is DependencyObject) ((DependencyObject)n).AnyValueChanged += Source_ValueChanged;
            }
            if (!found)
            {
                value = ParentBinding.FallbackValue ?? _Property.Metadata.DefaultValue;
            }
            else
            {
                if (ParentBinding.Converter != null)
                {
                    value = ParentBinding.Converter.Convert(value, _Property.PropertyType, ParentBinding.ConverterParameter, Culture);
                }
                if (value == null && ParentBinding.TargetNullValue != null)
                {
                    value = ParentBinding.TargetNullValue;
                }
                if (value != null && !string.IsNullOrEmpty(ParentBinding.StringFormat) && (_Property.PropertyType == typeof(string) || _Property.PropertyType == typeof(object)))
                {
                    string format = ParentBinding.StringFormat;
                    value = string.Format(Culture, format.Contains("{") ? format : "{0:" + format + "}", value);
                }
            }
            // A value the target type cannot take leaves the target at its fallback, as Silverlight's binding does.
            try
            {
                value = TypeConversion.To(value, _Property.PropertyType, Culture);
            }
            catch (FormatException)
            {
                value = ParentBinding.FallbackValue ?? _Property.Metadata.DefaultValue;
            }
            _Updating = true;
            try
            {
                _Target.SetValueCore(_Property, value);
            }
            finally
            {
                _Updating = false;
            }
            if (ParentBinding.Mode == BindingMode.OneTime && source != null)
            {
                _Done = true;
            }
        }

        /// <summary>The target property changed (or the text box lost the focus): a TwoWay binding writes the value back
        /// to the source. A TextBox's Text with the Default trigger is written back only when the box loses the focus.</summary>
        internal void TargetChanged(bool lostFocus = false)
        {
            if (_Updating || ParentBinding.Mode != BindingMode.TwoWay || ParentBinding.UpdateSourceTrigger == UpdateSourceTrigger.Explicit)
            {
                return;
            }
            if (!lostFocus && _Property == System.Windows.Controls.TextBox.TextProperty && ParentBinding.UpdateSourceTrigger == UpdateSourceTrigger.Default)
            {
                return;
            }
            UpdateSource();
        }

        public void UpdateSource()
        {
            object value = _Target.GetValue(_Property);
            try
            {
                Type sourceType = PathValue.TypeOf(Source(), Path);
                if (ParentBinding.Converter != null)
                {
                    value = ParentBinding.Converter.ConvertBack(value, sourceType ?? typeof(object), ParentBinding.ConverterParameter, Culture);
                }
                _Updating = true;
                PathValue.Write(Source(), Path, TypeConversion.To(value, sourceType ?? typeof(object), Culture));
                // Validation is called only when ValidatesOnExceptions is set, so with only
                // ValidatesOnDataErrors or ValidatesOnNotifyDataErrors set, nothing here reports
                // the source's IDataErrorInfo or INotifyDataErrorInfo errors, as Silverlight
                // would.
                if (ParentBinding.ValidatesOnExceptions) System.Windows.Controls.Validation.BindingSucceeded(_Target, this);
            }
            catch (Exception ex)
            {
                if (ParentBinding.ValidatesOnExceptions) System.Windows.Controls.Validation.BindingFailed(_Target, this, ex);
                // Silverlight's binding engine keeps a failed write-back from the program (a validation error at most).
            }
            finally
            {
                _Updating = false;
            }
        }

        private void Source_ValueChanged(DependencyProperty property)
        {
            if (!_Updating)
            {
                Refresh();
            }
        }

        private void Source_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!_Updating)
            {
                Refresh();
            }
        }
    }
}
