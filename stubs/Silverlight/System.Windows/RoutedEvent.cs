// Stand-in for Silverlight 5's System.Windows.RoutedEvent: the identifier of a routed event (UIElement.KeyDownEvent ...) for AddHandler.
namespace System.Windows
{
    public sealed class RoutedEvent
    {
        internal RoutedEvent(string name)
        {
            Name = name;
        }

        internal string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
