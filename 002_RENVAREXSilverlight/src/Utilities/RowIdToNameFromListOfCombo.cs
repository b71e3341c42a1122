/*
 * Maps a bound row to a display name, using a fixed list of ListOfCombo items given at
 * construction. The converter parameter names which property of the row holds the id. That id is
 * matched on each item's Id property, and the item's Name is returned. One instance can serve
 * several columns because the cached property is swapped whenever the parameter changes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Data;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Utilities
{
    public class RowIdToNameFromListOfCombo : IValueConverter
    {
        /// <summary>
        /// Set only by the constructor. The converter keeps the list reference it is given and does
        /// not copy it.
        /// </summary>
        private List<ListOfCombo> ComboList { get; set; }
        private PropertyInfo _PiT2 = null;
        public RowIdToNameFromListOfCombo(List<ListOfCombo> lstListOfCombo)
        {
            ComboList = lstListOfCombo;
        }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                // The binding's ConverterParameter must be a string naming a row property. Any
                // other type throws InvalidCastException.
                string colDataRowTarget = (string)parameter;
                // The property is cached from the first row and its parameter. Later calls that
                // pass a different parameter look the property up again.
                if (_PiT2 == null || _PiT2.Name != colDataRowTarget)
                {
                    _PiT2 = value.GetType().GetProperty(colDataRowTarget);
                }

                if (_PiT2 == null)
                {
                    throw new Exception("There is no such Column named:  '" + colDataRowTarget + "'");
                }

                var currentRowId = ToolsShare.Nvl(_PiT2.GetValue(value, null), decimal.Zero);

                // The "Id" and "Name" property names are fixed, so this converter works only with
                // ListOfCombo-shaped items.
                return ToolsShare.GetNameFromId<ListOfCombo>(ComboList, currentRowId, "Id", "Name");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
