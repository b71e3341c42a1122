// Stand-in for Silverlight 5's System.Windows.FlowDirection.
namespace System.Windows
{
    public enum FlowDirection
    {
        LeftToRight,
        RightToLeft
    }
}
