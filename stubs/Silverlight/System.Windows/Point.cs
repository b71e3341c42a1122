// Stand-in for Silverlight 5's System.Windows.Point.
namespace System.Windows
{
    /// <summary>
    /// Silverlight's Point also has == and != operators.
    /// </summary>
    public struct Point
    {
        public Point(double x, double y) : this()
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }

        public override string ToString()
        {
            return X + "," + Y;
        }
    }
}
