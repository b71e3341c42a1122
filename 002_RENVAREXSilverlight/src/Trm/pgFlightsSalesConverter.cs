/*
 * Value converter that chooses which name to show for a flight-sales debit row from its debit type
 * code: one fixed code shows the source name, a second shows the account name, and any other code
 * shows the flight-sales debit name. Converting back is not supported.
 */
namespace RENVAREX.Silverlight.Trm
{
    using RENVAREX.Silverlight.TtmFlightsSalesService;
    using System;
    using System.Globalization;
    using System.Windows.Data;

    public class pgFlightsSalesConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int com_FlightsSales_DebitType = 0x2e;
            int com_Account_DebitType = 0x2f;
            object result = null;
            Flight_Source_Acc acc = value as Flight_Source_Acc;
            // Expects a Flight_Source_Acc. A null debit type counts as zero, which matches neither
            // code, so it falls through to the flight-sales debit name.
            if ((acc.Com_Id_Debit_Type ?? ((decimal) 0)) == com_FlightsSales_DebitType)
            {
                result = acc.Source_Name_A;
                return result;
            }
            if ((acc.Com_Id_Debit_Type ?? ((decimal) 0)) == com_Account_DebitType)
            {
                result = acc.Acc_Name_A;
                return result;
            }
            result = acc.Flight_Sales_Debit_Name_A;
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
