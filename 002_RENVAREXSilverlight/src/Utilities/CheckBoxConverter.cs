using System;
using System.Reflection;
using System.Windows.Data;

namespace RENVAREX.Silverlight.Utilities
{
    #region "CheckBox Value Property"

    /// <summary>
    /// Value Converter class for Boolean Properties
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class CheckBoxConverter<T> : IValueConverter
    {
        #region "IValueConverter Members"

        /// <summary>
        /// Convert Object Value to Boolean
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter">PropertyName</param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Stays false when the value is null or the named property does not exist, so the
            // checkbox shows unchecked rather than failing.
            Boolean b_Result = false;
            PropertyInfo iPropertyInfo = null;

            // Recast Generic Object
            T iT_Type = (T)value;

            // A null value gives false. The cast above accepts null only when T is a reference
            // type.
            if (iT_Type != null)
            {
                // Retrieve Entity Property
                iPropertyInfo = iT_Type.GetType().GetProperty((string)parameter);

                // Ensure Property Exists
                if (iPropertyInfo != null)
                    b_Result = ToolsShare.Nvl(iPropertyInfo.GetValue(iT_Type, null), false);
            }

            return b_Result;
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
