using System;
using System.Windows.Data;

namespace RENVAREX.Silverlight.Utilities
{
    /// <summary>
    /// The markup's LanguageConverterKey: a caption bound through it shows the text its parameter gives; the screen's
    /// language settings (LangPermSetting) put the user's language captions over it once they load.
    /// </summary>
    public class LanguageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return parameter;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
