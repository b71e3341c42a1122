// Stand-in for Silverlight 5's System.Windows.Shapes.Rectangle: a box drawn with the shape's stroke and fill (kept, not drawn).
namespace System.Windows.Shapes
{
    public sealed class Rectangle : Shape
    {
    }
}
