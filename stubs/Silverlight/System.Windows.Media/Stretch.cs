// Stand-in for Silverlight 5's System.Windows.Media.Stretch.
namespace System.Windows.Media
{
    public enum Stretch
    {
        None,
        Fill,
        Uniform,
        UniformToFill
    }
}
