// Stand-in for Silverlight 5 SDK's System.Windows.Controls.DataGridLength: a column width (pixels, Auto, star or size-to-cells/header).
namespace System.Windows.Controls
{
    public struct DataGridLength
    {
        private readonly double _Value;
        private readonly DataGridLengthUnitType _UnitType;

        public DataGridLength(double value) : this(value, DataGridLengthUnitType.Pixel)
        {
        }

        /// <summary>
        /// Unlike the Silverlight DataGridLength, which throws ArgumentException for a NaN or
        /// infinite value, this constructor stores any value unchecked.
        /// </summary>
        public DataGridLength(double value, DataGridLengthUnitType type)
        {
            _Value = value;
            _UnitType = type;
        }

        public static DataGridLength Auto
        {
            get { return new DataGridLength(1.0, DataGridLengthUnitType.Auto); }
        }

        public static DataGridLength SizeToCells
        {
            get { return new DataGridLength(1.0, DataGridLengthUnitType.SizeToCells); }
        }

        public static DataGridLength SizeToHeader
        {
            get { return new DataGridLength(1.0, DataGridLengthUnitType.SizeToHeader); }
        }

        public double Value
        {
            get { return _Value; }
        }

        public DataGridLengthUnitType UnitType
        {
            get { return _UnitType; }
        }

        public bool IsAbsolute
        {
            get { return _UnitType == DataGridLengthUnitType.Pixel; }
        }

        public bool IsStar
        {
            get { return _UnitType == DataGridLengthUnitType.Star; }
        }

        public static implicit operator DataGridLength(double value)
        {
            return new DataGridLength(value);
        }

        public override string ToString()
        {
            switch (_UnitType)
            {
                case DataGridLengthUnitType.Auto: return "Auto";
                case DataGridLengthUnitType.SizeToCells: return "SizeToCells";
                case DataGridLengthUnitType.SizeToHeader: return "SizeToHeader";
                case DataGridLengthUnitType.Star: return _Value == 1.0 ? "*" : _Value + "*";
                default: return _Value.ToString(Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>Reads a XAML width: "Auto", "SizeToCells", "SizeToHeader", "*", "2*" or a number of pixels.</summary>
        public static DataGridLength Parse(string text)
        {
            string t = (text ?? "").Trim();
            if (string.Equals(t, "Auto", StringComparison.OrdinalIgnoreCase)) return Auto;
            if (string.Equals(t, "SizeToCells", StringComparison.OrdinalIgnoreCase)) return SizeToCells;
            if (string.Equals(t, "SizeToHeader", StringComparison.OrdinalIgnoreCase)) return SizeToHeader;
            if (t.EndsWith("*"))
            {
                string number = t.Substring(0, t.Length - 1);
                return new DataGridLength(number.Length == 0 ? 1.0 : double.Parse(number, Globalization.CultureInfo.InvariantCulture), DataGridLengthUnitType.Star);
            }
            return new DataGridLength(double.Parse(t, Globalization.CultureInfo.InvariantCulture));
        }
    }
}
