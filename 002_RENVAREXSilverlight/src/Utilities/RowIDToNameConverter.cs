/*
 * Turns a grid row into a display name: a property named by ColNameInDataGridList is read from the
 * row, and its id is looked up in ComboList through ToolsShare.GetNameFromId. The row and list
 * types come from the type arguments. The id, id-name and display-name property names come from
 * the constructor. ComboList is a settable property that is not filled here, so it has to be
 * assigned before binding runs. The PropertyInfo is resolved from the first row and reused for
 * later rows.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Data;

namespace RENVAREX.Silverlight.Utilities
{
    /// <summary>
    /// Groups all RowID to Name Converter functionality
    /// </summary>
    public class RowIDToNameConverter<T, T2> : IValueConverter
    {
        /// <summary>
        /// Holds the PropertyInfo for ColNameInDataGridList, taken from the runtime type of the
        /// first converted row. It is never reset, so every later row must expose the same
        /// property.
        /// </summary>
        private PropertyInfo _PiT2 = null;
        public List<T> ComboList { get; set; }
        /// <summary>
        /// This Property indicates the CurrentColumn idName in the DataGridList
        /// </summary>
        public string ColNameInDataGridList { get; set; }
        /// <summary>
        /// Name of the id property on items of type T that row ids are matched against.
        /// </summary>
        public string ColIdNameInList { get; set; }
        /// <summary>
        /// Name of the property on type T whose value is returned as the display text.
        /// </summary>
        public string ColDisplayNameInList { get; set; }
        public RowIDToNameConverter(string vColNameInDataGridList, string vColIdNameInList, string vColDisplayNameInList)
        {

            this.ColNameInDataGridList = vColNameInDataGridList;
            this.ColIdNameInList = vColIdNameInList;
            this.ColDisplayNameInList = vColDisplayNameInList;

        }


        /// <summary>
        /// This method convertes the RowID to a SelectedItemName from the ComboList
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // A value that is not a T2 throws InvalidCastException here. A null value passes
                // the cast but fails at GetType below.
                var currentRow = ((T2)value);


                if (_PiT2 == null)
                {
                    _PiT2 = currentRow.GetType().GetProperty(ColNameInDataGridList);
                }

                if (_PiT2 == null)
                {
                    throw new Exception("There is no such Column named:  '" + ColNameInDataGridList + "'");
                }

                // The row's id is read, and decimal.Zero is passed to Nvl as the fallback for the
                // id.
                var currentRowId = ToolsShare.Nvl(_PiT2.GetValue(currentRow, null), decimal.Zero);

                return ToolsShare.GetNameFromId<T>(ComboList, currentRowId, ColIdNameInList, ColDisplayNameInList);
            }
            catch (Exception)
            {
                throw;
            }
        }

        // ConvertBack is not implemented
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The converter only works one way, so a two-way binding that writes back through it
            // throws.
            throw new NotImplementedException();
        }
    }
}
