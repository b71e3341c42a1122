// Stand-in for Silverlight 5's System.Windows.Shapes.Path: a figure given by a geometry (kept, not drawn).
using System.Windows.Media;

namespace System.Windows.Shapes
{
    public sealed class Path : Shape
    {
        public Geometry Data { get; set; }
    }
}
