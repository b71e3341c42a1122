// Stand-in for Silverlight 5's System.Windows.Media.LineGeometry: a line from StartPoint to EndPoint.
namespace System.Windows.Media
{
    public sealed class LineGeometry : Geometry
    {
        public Point StartPoint { get; set; }

        public Point EndPoint { get; set; }
    }
}
