// Stand-in for Silverlight 5's System.Windows.DependencyObject: keeps dependency property values, runs their
// change callbacks, hands inherited values (DataContext, FlowDirection) down the element tree and feeds bindings.
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Threading;

namespace System.Windows
{
    public abstract class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> _Values = new Dictionary<DependencyProperty, object>();
        internal Dictionary<DependencyProperty, BindingExpression> _Bindings;

        public Dispatcher Dispatcher
        {
            get { return Dispatcher.Current; }
        }

        public bool CheckAccess()
        {
            return Dispatcher.CheckAccess();
        }

        public object GetValue(DependencyProperty dp)
        {
            if (dp.Computed != null)
            {
                return dp.Computed(this);
            }
            object value;
            if (_Values.TryGetValue(dp, out value))
            {
                return value;
            }
            if (dp.Inherits)
            {
                DependencyObject parent = InheritanceParent;
                if (parent != null)
                {
                    return parent.GetValue(dp);
                }
            }
            return dp.Metadata.DefaultValue;
        }

        public object ReadLocalValue(DependencyProperty dp)
        {
            object value;
            return _Values.TryGetValue(dp, out value) ? value : DependencyProperty.UnsetValue;
        }

        public void SetValue(DependencyProperty dp, object value)
        {
            // There is no thread or type check: Silverlight throws on a call from a thread other
            // than the UI thread or on a value the property's type cannot hold, while this stub
            // stores anything.
            SetValueCore(dp, value);
            BindingExpression binding;
            if (_Bindings != null && _Bindings.TryGetValue(dp, out binding))
            {
                // The binding stays registered, so a later source change overwrites this local
                // value; Silverlight instead drops a one-way binding that SetValue replaces.
                binding.TargetChanged();
            }
        }

        /// <summary>Sets the value without pushing it back through a two-way binding (used by the binding itself).</summary>
        internal void SetValueCore(DependencyProperty dp, object value)
        {
            object oldValue = GetValue(dp);
            _Values[dp] = value;
            Changed(dp, oldValue, value);
        }

        public void ClearValue(DependencyProperty dp)
        {
            if (_Bindings != null && _Bindings.Remove(dp))
            {
            }
            if (!_Values.ContainsKey(dp))
            {
                return;
            }
            object oldValue = GetValue(dp);
            _Values.Remove(dp);
            Changed(dp, oldValue, GetValue(dp));
        }

        internal bool HasLocalValue(DependencyProperty dp)
        {
            return _Values.ContainsKey(dp);
        }

        private void Changed(DependencyProperty dp, object oldValue, object newValue)
        {
            if (Equals(oldValue, newValue))
            {
                return;
            }
            DependencyPropertyChangedEventArgs e = new DependencyPropertyChangedEventArgs(dp, oldValue, newValue);
            OnValueChanged(e);
            if (AnyValueChanged != null)
            {
                AnyValueChanged(dp);
            }
            if (dp.Metadata.PropertyChangedCallback != null)
            {
                dp.Metadata.PropertyChangedCallback(this, e);
            }
            if (dp.Inherits)
            {
                foreach (DependencyObject child in InheritanceChildren)
                {
                    child.InheritedChanged(dp, oldValue, newValue);
                }
            }
        }

        private void InheritedChanged(DependencyProperty dp, object oldValue, object newValue)
        {
            if (_Values.ContainsKey(dp))
            {
                return;
            }
            Changed(dp, oldValue, newValue);
        }

        /// <summary>Raised for every change of an effective value (bindings reading this object listen to it).</summary>
        internal event Action<DependencyProperty> AnyValueChanged;

        /// <summary>Called for every change of an effective value, before the property's own callback.</summary>
        internal virtual void OnValueChanged(DependencyPropertyChangedEventArgs e)
        {
        }

        internal virtual DependencyObject InheritanceParent
        {
            get { return null; }
        }

        internal virtual IEnumerable<DependencyObject> InheritanceChildren
        {
            get { yield break; }
        }
    }
}
