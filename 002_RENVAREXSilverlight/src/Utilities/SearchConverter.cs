/*
 * Value converters that bind a RowDic row to one of its columns, with the column name passed as
 * the converter parameter. Each Convert indexes the row by that name, and the date and time
 * variants format the value for display. Formatting is skipped and the raw text returned whenever
 * Tools.IsLoadingOrDeleted reports a nonzero status for the row. Only SearchConverter supports
 * writing back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using RENVAREX.Silverlight.FixStrings;

namespace RENVAREX.Silverlight.Utilities
{
    public class SearchConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var vRowDic = value as RowDic;
            var vStrColumnName = parameter as string;
            return vRowDic[vStrColumnName];
        }

        /// <summary>
        /// Returns the column name paired with the edited value, not an updated row, so the binding
        /// source receives a PropertyValueChange describing the edit.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return new PropertyValueChange(parameter as string, value);
        }
    }

    public class SearchConverterDate : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var vRowDic = value as RowDic;
            var vStrColumnName = parameter as string;
            // Rows that are loading or deleted show their stored text unparsed, so Char_To_Date is
            // only given text from other rows.
            if (Tools.IsLoadingOrDeleted(vRowDic) != 0)
            {
                return vRowDic[vStrColumnName].Nvl("");
            }
            return Tools.Char_To_Date(vRowDic[vStrColumnName].Nvl(""));
        }

        /// <summary>
        /// Dates display one way only, so a TwoWay binding would throw when edited.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            throw new NotSupportedException();
        }
    }

    public class SearchConverterTime : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var vRowDic = value as RowDic;
            string vDisplayedColumn = null;
            var vStrColumnName = parameter as string;
            // An empty value also bypasses formatting, so the Remove calls below never run on an
            // empty string.
            if (Tools.IsLoadingOrDeleted(vRowDic) != 0 || vRowDic[vStrColumnName].Nvl("") == "")
            {
                vDisplayedColumn = vRowDic[vStrColumnName].Nvl("");
            }
            else
            {
                // Expects "HHMM" text with at least four characters: Remove(2, 2) keeps the hour,
                // and Remove(0, 2) keeps the minutes.
                if (vRowDic[vStrColumnName].Nvl("").Remove(2, 2).Nvl(0) >= 12)
                {
                    vDisplayedColumn = "PM ";
                    // The hour wraps to 1-12, so "1430" becomes "PM 2:30" and "1200" becomes "PM
                    // 12:00".
                    vDisplayedColumn += (vRowDic[vStrColumnName].Nvl("").Remove(2, 2).Nvl(0) + 11) % 12 + 1;
                }
                else
                {
                    vDisplayedColumn = "AM ";
                    // The hour text is kept as stored, so "0930" shows as "AM 09:30" with its
                    // leading zero.
                    vDisplayedColumn += vRowDic[vStrColumnName].Nvl("").Remove(2, 2);
                }
                vDisplayedColumn += ":";
                vDisplayedColumn += vRowDic[vStrColumnName].Nvl("").Remove(0, 2);
            }
            return vDisplayedColumn;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    public class SerialConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
