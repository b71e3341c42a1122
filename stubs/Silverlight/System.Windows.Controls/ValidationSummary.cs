// Stand-in for Silverlight 5 SDK's System.Windows.Controls.ValidationSummary: lists the validation errors raised
// (BindingValidationError) in its Target, by default its parent, and any the program adds to Errors itself. An
// error added shows in Errors and DisplayedErrors, one removed goes; HasErrors/HasDisplayedErrors follow.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace System.Windows.Controls
{
    public class ValidationSummary : Control
    {
        public static readonly DependencyProperty TargetProperty = DependencyProperty.Register("Target", typeof(UIElement), typeof(ValidationSummary), new PropertyMetadata(null, OnTargetChanged));
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(ValidationSummary), new PropertyMetadata(null));
        public static readonly DependencyProperty FilterProperty = DependencyProperty.Register("Filter", typeof(ValidationSummaryFilters), typeof(ValidationSummary), new PropertyMetadata(ValidationSummaryFilters.All, OnFilterChanged));
        public static readonly DependencyProperty ShowErrorsInSummaryProperty = DependencyProperty.RegisterAttached("ShowErrorsInSummary", typeof(bool), typeof(ValidationSummary), new PropertyMetadata(true));

        private readonly ObservableCollection<ValidationSummaryItem> _Errors = new ObservableCollection<ValidationSummaryItem>();
        private readonly ObservableCollection<ValidationSummaryItem> _DisplayedErrors = new ObservableCollection<ValidationSummaryItem>();
        private FrameworkElement _Listening;

        public ValidationSummary()
        {
            _Errors.CollectionChanged += Errors_CollectionChanged;
        }

        public ObservableCollection<ValidationSummaryItem> Errors
        {
            get { return _Errors; }
        }

        public ReadOnlyObservableCollection<ValidationSummaryItem> DisplayedErrors
        {
            get { return new ReadOnlyObservableCollection<ValidationSummaryItem>(_DisplayedErrors); }
        }

        public bool HasErrors
        {
            get { return _Errors.Count > 0; }
        }

        public bool HasDisplayedErrors
        {
            get { return _DisplayedErrors.Count > 0; }
        }

        public UIElement Target
        {
            get { return (UIElement)GetValue(TargetProperty); }
            set { SetValue(TargetProperty, value); }
        }

        public object Header
        {
            get { return GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        public ValidationSummaryFilters Filter
        {
            get { return (ValidationSummaryFilters)GetValue(FilterProperty); }
            set { SetValue(FilterProperty, value); }
        }

        public static bool GetShowErrorsInSummary(DependencyObject element)
        {
            return (bool)element.GetValue(ShowErrorsInSummaryProperty);
        }

        public static void SetShowErrorsInSummary(DependencyObject element, bool value)
        {
            element.SetValue(ShowErrorsInSummaryProperty, value);
        }

        /// <summary>
        /// Nothing in this stub raises FocusingInvalidControl, unlike the SDK's ValidationSummary,
        /// which raises it when the user picks an error in the summary to move focus to the invalid
        /// control.
        /// </summary>
        public event EventHandler<FocusingInvalidControlEventArgs> FocusingInvalidControl;

        protected virtual void OnFocusingInvalidControl(FocusingInvalidControlEventArgs e)
        {
            if (FocusingInvalidControl != null) FocusingInvalidControl(this, e);
        }

        internal override void OnLogicalParentChanged()
        {
            base.OnLogicalParentChanged();
            Listen();
        }

        private void Listen()
        {
            FrameworkElement target = (Target ?? Parent) as FrameworkElement;
            if (target == _Listening) return;
            if (_Listening != null) _Listening.BindingValidationError -= Target_BindingValidationError;
            _Listening = target;
            if (_Listening != null) _Listening.BindingValidationError += Target_BindingValidationError;
        }

        private void Target_BindingValidationError(object sender, ValidationErrorEventArgs e)
        {
            FrameworkElement source = e.OriginalSource as FrameworkElement;
            if (source != null && !GetShowErrorsInSummary(source))
            {
                return;
            }
            string message = e.Error.ErrorContent == null ? null : e.Error.ErrorContent.ToString();
            if (e.Action == ValidationErrorEventAction.Added)
            {
                string name = source == null ? null : source.Name;
                ValidationSummaryItem item = new ValidationSummaryItem(message, name, ValidationSummaryItemType.PropertyError, new ValidationSummaryItemSource(name, source as Control), e.Error);
                _Errors.Add(item);
            }
            else
            {
                ValidationSummaryItem item = _Errors.FirstOrDefault(i => i.Context == e.Error);
                if (item != null) _Errors.Remove(item);
            }
        }

        private bool Shows(ValidationSummaryItem item)
        {
            ValidationSummaryFilters filter = Filter;
            return item.ItemType == ValidationSummaryItemType.ObjectError ? (filter & ValidationSummaryFilters.ObjectErrors) != 0 : (filter & ValidationSummaryFilters.PropertyErrors) != 0;
        }

        private void UpdateDisplayedErrors()
        {
            _DisplayedErrors.Clear();
            foreach (ValidationSummaryItem item in _Errors)
            {
                if (Shows(item)) _DisplayedErrors.Add(item);
            }
        }

        private void Errors_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UpdateDisplayedErrors();
        }

        private static void OnTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ValidationSummary)d).Listen();
        }

        private static void OnFilterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ValidationSummary)d).UpdateDisplayedErrors();
        }
    }
}
