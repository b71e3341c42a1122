// Stand-in for Silverlight 5's System.Windows.Controls.SelectionMode.
namespace System.Windows.Controls
{
    public enum SelectionMode
    {
        Single,
        Multiple,
        Extended
    }
}
