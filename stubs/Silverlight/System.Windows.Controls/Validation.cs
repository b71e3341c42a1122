// Stand-in for Silverlight 5's System.Windows.Controls.Validation: the validation errors an element's bindings hold.
// A binding with ValidatesOnExceptions whose write-back throws puts its error here (replacing its earlier one); a
// write-back that succeeds takes it away. With NotifyOnValidationError each change is raised as BindingValidationError
// from the element up through its parents (a ValidationSummary listens there).
using System.Collections.ObjectModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Data;

namespace System.Windows.Controls
{
    public static class Validation
    {
        public static readonly DependencyProperty ErrorsProperty = DependencyProperty.RegisterAttached("Errors", typeof(ReadOnlyObservableCollection<ValidationError>), typeof(Validation), new PropertyMetadata(null));
        public static readonly DependencyProperty HasErrorProperty = DependencyProperty.RegisterAttached("HasError", typeof(bool), typeof(Validation), new PropertyMetadata(false));

        private static readonly ConditionalWeakTable<BindingExpression, ValidationError> _ByBinding = new ConditionalWeakTable<BindingExpression, ValidationError>();
        private static readonly ConditionalWeakTable<DependencyObject, ObservableCollection<ValidationError>> _Lists = new ConditionalWeakTable<DependencyObject, ObservableCollection<ValidationError>>();

        public static ReadOnlyObservableCollection<ValidationError> GetErrors(DependencyObject element)
        {
            if (element == null) throw new ArgumentNullException("element");
            ReadOnlyObservableCollection<ValidationError> errors = (ReadOnlyObservableCollection<ValidationError>)element.GetValue(ErrorsProperty);
            if (errors == null)
            {
                errors = new ReadOnlyObservableCollection<ValidationError>(_Lists.GetValue(element, e => new ObservableCollection<ValidationError>()));
                element.SetValue(ErrorsProperty, errors);
            }
            return errors;
        }

        public static bool GetHasError(DependencyObject element)
        {
            if (element == null) throw new ArgumentNullException("element");
            return (bool)element.GetValue(HasErrorProperty);
        }

        /// <summary>The binding's write-back threw: its earlier error (if any) goes, the new one comes.</summary>
        internal static void BindingFailed(FrameworkElement target, BindingExpression binding, Exception exception)
        {
            while (exception is TargetInvocationException && exception.InnerException != null)
            {
                exception = exception.InnerException;
            }
            BindingSucceeded(target, binding);
            ValidationError error = new ValidationError(exception.Message, exception);
            _ByBinding.AddOrUpdate(binding, error);
            Inner(target).Add(error);
            target.SetValue(HasErrorProperty, true);
            if (binding.ParentBinding.NotifyOnValidationError)
            {
                target.RaiseBindingValidationError(new ValidationErrorEventArgs(ValidationErrorEventAction.Added, error, target));
            }
        }

        /// <summary>The binding's write-back worked: its error (if any) goes.</summary>
        internal static void BindingSucceeded(FrameworkElement target, BindingExpression binding)
        {
            ValidationError error;
            if (!_ByBinding.TryGetValue(binding, out error))
            {
                return;
            }
            _ByBinding.Remove(binding);
            ObservableCollection<ValidationError> inner = Inner(target);
            inner.Remove(error);
            target.SetValue(HasErrorProperty, inner.Count > 0);
            if (binding.ParentBinding.NotifyOnValidationError)
            {
                target.RaiseBindingValidationError(new ValidationErrorEventArgs(ValidationErrorEventAction.Removed, error, target));
            }
        }

        private static ObservableCollection<ValidationError> Inner(DependencyObject element)
        {
            GetErrors(element);
            return _Lists.GetValue(element, e => new ObservableCollection<ValidationError>());
        }
    }
}
