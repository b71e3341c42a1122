// Stand-in for Silverlight 5's System.Windows.Input.Keyboard: the modifier keys held (none, unless a test's key event sets them).
namespace System.Windows.Input
{
    public static class Keyboard
    {
        public static ModifierKeys Modifiers { get; internal set; }
    }
}
