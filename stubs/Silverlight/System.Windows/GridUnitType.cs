// Stand-in for Silverlight 5's System.Windows.GridUnitType.
namespace System.Windows
{
    public enum GridUnitType
    {
        Auto,
        Pixel,
        Star
    }
}
