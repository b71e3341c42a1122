/*
 * Converts lengths between millimetres, inches and points, always passing through inches. There
 * are 25.4 mm to an inch and 72 points to an inch, so 25.4 mm becomes 1 inch and then 72 points.
 */
namespace RENVAREX.Silverlight.Setting
{
    public class PdfUtil
    {

        public static float MillimetersToPoints(float vValue)
        {
            return PdfUtil.InchesToPoints(PdfUtil.MillimetersToInches(vValue));
        }

        public static float MillimetersToInches(float vValue)
        {
            return vValue / (float)25.4;
        }

        public static float PointsToMillimeters(float vValue)
        {
            // Reverses MillimetersToPoints in the same two steps: 144 points becomes 2 inches,
            // which becomes 50.8 mm.
            return PdfUtil.InchesToMillimeters(PdfUtil.PointsToInches(vValue));
        }

        public static float PointsToInches(float vValue)
        {
            return vValue / (float)72;
        }

        public static float InchesToMillimeters(float vValue)
        {
            return vValue * (float)25.4;
        }

        public static float InchesToPoints(float vValue)
        {
            return vValue * (float)72;
        }

    }
}
