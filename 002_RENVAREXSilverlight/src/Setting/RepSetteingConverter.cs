/*
 * Maps a RepReportsSettingD row to the text to show in a grid cell. It reads the row property
 * named by ColNameInDataGridList, picks the first ComboList entry whose ColIdNameInList property
 * converts to the same string, and returns that entry's ColDisplayNameInList property. All three
 * lookups use reflection by name at conversion time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Globalization;
using RENVAREX.Entities.OtherEntities;
using System.Reflection;
using RENVAREX.Entities.Setting;

namespace RENVAREX.Silverlight.Setting
{
    public class RepSetteingConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Needs at least one entry before any conversion. The first entry's runtime type supplies
        /// the PropertyInfo objects used for every entry, so all entries are expected to share that
        /// type.
        /// </summary>
        public List<ListOfCombo> ComboList { get; set; }

        public string ColNameInDataGridList { get; set; }
        public string ColIdNameInList { get; set; }
        public string ColDisplayNameInList { get; set; }
        /// <summary>
        /// The arguments are property names, not values. The first names a property of the row
        /// entity; the other two name properties of the ListOfCombo entries.
        /// </summary>
        public RepSetteingConverter(string vColNameInDataGridList, string vColIdNameInList, string vColDisplayNameInList)
        {
            this.ColNameInDataGridList = vColNameInDataGridList;
            this.ColIdNameInList = vColIdNameInList;
            this.ColDisplayNameInList = vColDisplayNameInList;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string displayText = "";
            RepReportsSettingD clsEntityValue;
      
                // The cast throws for any bound value that is not a RepReportsSettingD.
                clsEntityValue = (RepReportsSettingD)value; //Entity
         
            PropertyInfo piColNameInDataGridList = clsEntityValue.GetType().GetProperty(ColNameInDataGridList);
            string Index = ToolsShare.Nvl(piColNameInDataGridList.GetValue(clsEntityValue, null), "");

            var c=ComboList.First();
            Type listType = c.GetType();
            PropertyInfo piColIdNameInList = listType.GetProperty(ColIdNameInList);
            PropertyInfo piColDisplayNameInList = listType.GetProperty(ColDisplayNameInList);
            // Both sides are compared as strings. An entry with id 3 matches Index "3", and
            // FirstOrDefault takes the earliest of several matches; with no match, the text stays
            // empty.
            ListOfCombo vListOfCombo = ComboList.Where(p => piColIdNameInList.GetValue(p, null).ToString() == Index).FirstOrDefault();
            if (vListOfCombo != null)
            {
                displayText = piColDisplayNameInList.GetValue(vListOfCombo, null).ToString();
            }
            return displayText;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any write-back from the binding ends in NotImplementedException.
            throw new NotImplementedException();
        }
        
    }
}
