// Stand-in for Silverlight 5's System.Windows.Setter: one property value of a Style.
namespace System.Windows
{
    public sealed class Setter : SetterBase
    {
        public Setter()
        {
        }

        public Setter(DependencyProperty property, object value)
        {
            Property = property;
            Value = value;
        }

        public DependencyProperty Property { get; set; }

        public object Value { get; set; }
    }
}
