// Stand-in for Silverlight 5's System.Windows.FontWeights: the named font weights.
namespace System.Windows
{
    public static class FontWeights
    {
        public static FontWeight Thin { get { return new FontWeight(100, "Thin"); } }
        public static FontWeight ExtraLight { get { return new FontWeight(200, "ExtraLight"); } }
        public static FontWeight Light { get { return new FontWeight(300, "Light"); } }
        public static FontWeight Normal { get { return new FontWeight(400, "Normal"); } }
        public static FontWeight Medium { get { return new FontWeight(500, "Medium"); } }
        public static FontWeight SemiBold { get { return new FontWeight(600, "SemiBold"); } }
        public static FontWeight Bold { get { return new FontWeight(700, "Bold"); } }
        public static FontWeight ExtraBold { get { return new FontWeight(800, "ExtraBold"); } }
        /// <summary>
        /// Silverlight's FontWeights also offers ExtraBlack, which this stub lacks.
        /// </summary>
        public static FontWeight Black { get { return new FontWeight(900, "Black"); } }
    }
}
