// Stand-in for Silverlight 5's System.Windows.GridLength: a row height or column width (pixels, Auto or star).
namespace System.Windows
{
    public struct GridLength
    {
        public GridLength(double pixels) : this(pixels, GridUnitType.Pixel)
        {
        }

        /// <summary>
        /// Any value is kept with no check, while Silverlight throws ArgumentException for a value
        /// that is not a number.
        /// </summary>
        public GridLength(double value, GridUnitType type) : this()
        {
            Value = value;
            GridUnitType = type;
        }

        public static GridLength Auto
        {
            get { return new GridLength(1.0, GridUnitType.Auto); }
        }

        public double Value { get; private set; }
        public GridUnitType GridUnitType { get; private set; }

        public bool IsAuto
        {
            get { return GridUnitType == GridUnitType.Auto; }
        }

        public bool IsStar
        {
            get { return GridUnitType == GridUnitType.Star; }
        }

        public bool IsAbsolute
        {
            get { return GridUnitType == GridUnitType.Pixel; }
        }

        public override string ToString()
        {
            return IsAuto ? "Auto" : IsStar ? Value + "*" : Value.ToString();
        }
    }
}
