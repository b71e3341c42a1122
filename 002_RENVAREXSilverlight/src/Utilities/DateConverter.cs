using System;
using System.Windows.Data;
using System.Reflection;

namespace RENVAREX.Silverlight.Utilities
{
    #region "Date Value Property"
    /// <summary>
    /// Value Converter class for Date Properties
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class DateConverter<T> : IValueConverter
    {
        #region "IValueConverter Members"


        /// <summary>
        /// Convert Object Value to String
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter">PropertyName</param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Stays null when the value is null or the named property does not exist, so nothing
            // is displayed instead of an error.
            String s_Result = null;
            PropertyInfo iPropertyInfo = null;

            // Recast Generic Object
            T iT_Type = (T)value;

            // A null value gives a null result. The cast above accepts null only when T is a
            // reference type.
            if (iT_Type != null)
            {

                // Retrieve Entity Property
                iPropertyInfo = iT_Type.GetType().GetProperty((string)parameter);

                // Ensure Property Exists
                if (iPropertyInfo != null)
                    s_Result = Tools.Char_To_Date(ToolsShare.Nvl(iPropertyInfo.GetValue(iT_Type, null),""));

            }

            return s_Result;
        }

        /// <summary>
        /// Not Supported
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // One-way only: any binding using this converter must not write back, or this throws.
            throw new NotSupportedException();
        }

        #endregion
    }

    #endregion
}
