// Stand-in for the conversions Silverlight's XAML parser and binding engine make between a value (often text) and
// a property's type: enums, numbers, bool, Thickness, GridLength, CornerRadius, brushes and colours by name or
// #hex, Uri and image sources, font weights and families, Point, nullable types.
using System;
using System.Globalization;
using System.Reflection;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace SilverlightStandIn
{
    /// <summary>
    /// To passes through values of the right type, converts other non-text values, and hands text
    /// to FromText; FromText parses with the invariant culture and ignores its culture argument.
    /// </summary>
    internal static class TypeConversion
    {
        public static object To(object value, Type type, CultureInfo culture)
        {
            if (type == null || type == typeof(object))
            {
                return value;
            }
            Type underlying = Nullable.GetUnderlyingType(type);
            if (value == null)
            {
                return type.IsValueType && underlying == null ? Activator.CreateInstance(type) : null;
            }
            if (type.IsInstanceOfType(value))
            {
                return value;
            }
            if (underlying != null)
            {
                if (value is string && ((string)value).Length == 0) return null;
                return To(value, underlying, culture);
            }
            if (type == typeof(string))
            {
                return Convert.ToString(value, culture);
            }
            string text = value as string;
            if (text != null)
            {
                return FromText(text.Trim(), type, culture);
            }
            if (type.IsEnum)
            {
                return Enum.ToObject(type, value);
            }
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
            {
                return Convert.ChangeType(value, type, culture);
            }
            if (type == typeof(Brush) && value is Color)
            {
                return new SolidColorBrush((Color)value);
            }
            throw new InvalidCastException("Cannot convert " + value.GetType().Name + " to " + type.Name + ".");
        }

        /// <summary>Converts XAML attribute text to the type (invariant culture, as XAML is read).</summary>
        public static object FromText(string text, Type type, CultureInfo culture)
        {
            CultureInfo c = CultureInfo.InvariantCulture;
            if (type.IsEnum)
            {
                return Enum.Parse(type, text, true);
            }
            if (type == typeof(double))
            {
                if (text == "Auto" || text == "NaN") return double.NaN;
                if (text == "Infinity") return double.PositiveInfinity;
                return double.Parse(text, NumberStyles.Float, c);
            }
            if (type == typeof(bool)) return bool.Parse(text);
            if (type == typeof(Thickness))
            {
                double[] n = Numbers(text);
                return n.Length == 1 ? new Thickness(n[0]) : n.Length == 2 ? new Thickness(n[0], n[1], n[0], n[1]) : new Thickness(n[0], n[1], n[2], n[3]);
            }
            if (type == typeof(CornerRadius))
            {
                double[] n = Numbers(text);
                return n.Length == 1 ? new CornerRadius(n[0]) : new CornerRadius(n[0], n[1], n[2], n[3]);
            }
            if (type == typeof(GridLength))
            {
                if (string.Equals(text, "Auto", StringComparison.OrdinalIgnoreCase)) return GridLength.Auto;
                if (text.EndsWith("*"))
                {
                    string factor = text.Substring(0, text.Length - 1);
                    return new GridLength(factor.Length == 0 ? 1.0 : double.Parse(factor, c), GridUnitType.Star);
                }
                return new GridLength(double.Parse(text, c));
            }
            if (type == typeof(Point))
            {
                double[] n = Numbers(text);
                return new Point(n[0], n[1]);
            }
            if (type == typeof(Color)) return ParseColor(text);
            if (type == typeof(Brush) || type == typeof(SolidColorBrush)) return new SolidColorBrush(ParseColor(text));
            if (type == typeof(Uri)) return new Uri(text, UriKind.RelativeOrAbsolute);
            if (type == typeof(ImageSource) || type == typeof(BitmapImage) || type == typeof(BitmapSource)) return new BitmapImage(new Uri(text, UriKind.RelativeOrAbsolute));
            if (type == typeof(FontFamily)) return new FontFamily(text);
            if (type == typeof(FontWeight))
            {
                PropertyInfo p = typeof(FontWeights).GetProperty(text, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
                if (p != null) return p.GetValue(null, null);
            }
            if (type == typeof(TimeSpan)) return TimeSpan.Parse(text, c);
            if (type == typeof(DateTime)) return DateTime.Parse(text, c);
            if (type == typeof(PropertyPath)) return new PropertyPath(text);
            // Type names give null here; XamlLoader resolves them itself before converting, while
            // Silverlight's parser turns such text into the named type.
            if (type == typeof(Type)) return null;
            if (typeof(IConvertible).IsAssignableFrom(type)) return Convert.ChangeType(text, type, c);
            MethodInfo parse = type.GetMethod("Parse", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(string) }, null);
            if (parse != null && parse.ReturnType == type) return parse.Invoke(null, new object[] { text });
            throw new FormatException("Cannot convert \"" + text + "\" to " + type.Name + ".");
        }

        private static double[] Numbers(string text)
        {
            string[] parts = text.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            double[] n = new double[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                n[i] = double.Parse(parts[i], CultureInfo.InvariantCulture);
            }
            return n;
        }

        public static Color ParseColor(string text)
        {
            if (text.StartsWith("#"))
            {
                string hex = text.Substring(1);
                if (hex.Length == 3 || hex.Length == 4)
                {
                    string doubled = "";
                    foreach (char ch in hex) doubled += new string(ch, 2);
                    hex = doubled;
                }
                if (hex.Length == 6) hex = "FF" + hex;
                uint argb = uint.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                return Color.FromArgb((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb);
            }
            PropertyInfo named = typeof(Colors).GetProperty(text, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
            if (named != null) return (Color)named.GetValue(null, null);
            // System.Drawing also knows system colour names such as Control or Window, so these
            // pass here though Silverlight's XAML rejects them.
            System.Drawing.Color known = System.Drawing.Color.FromName(text);
            if (known.IsKnownColor) return Color.FromArgb(known.A, known.R, known.G, known.B);
            throw new FormatException("Unknown colour \"" + text + "\".");
        }
    }
}
