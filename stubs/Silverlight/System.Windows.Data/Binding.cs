// Stand-in for Silverlight 5's System.Windows.Data.Binding: where a property's value comes from (source or
// DataContext, path, converter, mode, format).
using System.Globalization;

namespace System.Windows.Data
{
    public class Binding
    {
        public Binding()
        {
            Mode = BindingMode.OneWay;
            Path = new PropertyPath("");
        }

        public Binding(string path) : this()
        {
            Path = new PropertyPath(path);
        }

        public PropertyPath Path { get; set; }
        public BindingMode Mode { get; set; }
        public IValueConverter Converter { get; set; }
        public object ConverterParameter { get; set; }
        public CultureInfo ConverterCulture { get; set; }
        /// <summary>
        /// These setters take any value in this stub, while Silverlight's Binding throws
        /// InvalidOperationException when more than one of Source, ElementName and RelativeSource
        /// is set.
        /// </summary>
        public object Source { get; set; }
        public string ElementName { get; set; }
        public RelativeSource RelativeSource { get; set; }
        public string StringFormat { get; set; }
        public object FallbackValue { get; set; }
        public object TargetNullValue { get; set; }
        public bool ValidatesOnExceptions { get; set; }
        public bool ValidatesOnDataErrors { get; set; }
        public bool ValidatesOnNotifyDataErrors { get; set; }
        public bool NotifyOnValidationError { get; set; }
        public UpdateSourceTrigger UpdateSourceTrigger { get; set; }
    }
}
