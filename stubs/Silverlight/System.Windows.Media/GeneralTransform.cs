// Stand-in for Silverlight 5's System.Windows.Media.GeneralTransform: maps a point from one element's space to
// another's. Nothing is laid out here, so the offset between elements is none.
namespace System.Windows.Media
{
    public class GeneralTransform
    {
        internal GeneralTransform()
        {
        }

        public Point Transform(Point point)
        {
            return point;
        }
    }
}
