// Stand-in for Silverlight 5's System.Windows.Media.ImageSource (no drawing: a picture is its address).
namespace System.Windows.Media
{
    public abstract class ImageSource : DependencyObject
    {
    }
}
