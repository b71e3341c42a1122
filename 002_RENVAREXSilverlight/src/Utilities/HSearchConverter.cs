/*
 * Looks up a binding value in a string-to-string dictionary, using the converter parameter as the
 * key; ConvertBack is not supported.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;

namespace RENVAREX.Silverlight.Utilities
{
    public class HSearchConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            Dictionary<string, string> dictionary = value as Dictionary<string, string>;
            string str = parameter as string;
            // The indexer throws KeyNotFoundException when the key is absent.
            return dictionary[str];
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
