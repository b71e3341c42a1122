/*
 * Picks the display name for a Hotel_Source_Acc in a data binding, using its debit type code to
 * choose among its source name, Acc name and hotel sales debit name.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.TrmHotelsSalesService;
using System.Windows.Data;

namespace RENVAREX.Silverlight.Trm 
{
    public class pgHotelsSalesConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Code 46 selects Source_Name_A and 47 selects Acc_Name_A; any other code falls
            // through to Hotel_Sales_Debit_Name_A.
            const int Fuild_Source = 46;
            const int Fuild_Acc = 47;

            object returnvalue = null;
            Hotel_Source_Acc hsa = value as Hotel_Source_Acc;
            // A null value, or any object that is not a Hotel_Source_Acc, yields null.
            if (hsa == null)
            {
                return returnvalue;
            }
            if (hsa.Com_Id_Debit_Type == Fuild_Source)
            {
                returnvalue = hsa.Source_Name_A;
            }
            else if (hsa.Com_Id_Debit_Type == Fuild_Acc)
            {
                returnvalue = hsa.Acc_Name_A;
            }
            else
            {
                returnvalue = hsa.Hotel_Sales_Debit_Name_A;
            }
           
            return returnvalue;
        }

        /// <summary>
        /// Conversion is one-way only: a binding that writes back reaches this method and gets a
        /// NotImplementedException.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }
    }
}
