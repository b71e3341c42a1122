// Stand-in for Silverlight 5's System.Windows.Data.RelativeSourceMode.
namespace System.Windows.Data
{
    public enum RelativeSourceMode
    {
        TemplatedParent = 1,
        Self = 2,
        FindAncestor = 3
    }
}
