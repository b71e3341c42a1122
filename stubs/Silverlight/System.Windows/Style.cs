// Stand-in for Silverlight 5's System.Windows.Style: setters applied to an element when its Style is set
// (values set on the element itself win; no templates are drawn).
using System.Windows.Markup;

namespace System.Windows
{
    [ContentProperty("Setters")]
    public sealed class Style : DependencyObject
    {
        private readonly SetterBaseCollection _Setters = new SetterBaseCollection();

        public Style()
        {
        }

        public Style(Type targetType)
        {
            TargetType = targetType;
        }

        public Type TargetType { get; set; }

        public Style BasedOn { get; set; }

        public SetterBaseCollection Setters
        {
            get { return _Setters; }
        }

        internal void ApplyTo(DependencyObject element)
        {
            if (BasedOn != null)
            {
                BasedOn.ApplyTo(element);
            }
            foreach (SetterBase setterBase in _Setters)
            {
                Setter setter = setterBase as Setter;
                if (setter != null && setter.Property != null && !element.HasLocalValue(setter.Property))
                {
                    element.SetValue(setter.Property, setter.Value);
                }
            }
        }
    }
}
