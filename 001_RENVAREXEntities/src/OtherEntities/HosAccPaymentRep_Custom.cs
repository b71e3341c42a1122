/*
 * Holds one row of a payment report: a date and a type as strings, two day counts, a count source
 * string, an amount and a balance. Each setter goes through the inherited SetProperty with its
 * property name.
 */
using RENVAREX.Entities.HR;
using RENVAREX.BaseClasses;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Entities.OtherEntities
{
    public class HosAccPaymentRep_Custom : BaseNotifyPropertyChanged
    {
        private string _AmountDate;
        public string Amount_Date
        {
            get { return this._AmountDate; }
            set { SetProperty(ref this._AmountDate, value, "Amount_Date", null); }
        }

        private string _AmountType;
        public string Amount_Type
        {
            get { return this._AmountType; }
            set { SetProperty(ref this._AmountType, value, "Amount_Type", null); }
        }

        /// <summary>
        /// The two counts are plain int, unlike the nullable amounts below. An instance that never
        /// receives a count reports 0, so a missing count cannot be told apart from a real zero.
        /// </summary>
        private int _DayDrCountHos;
        public int Day_Dr_Count_Hos
        {
            get { return this._DayDrCountHos; }
            set { SetProperty(ref this._DayDrCountHos, value, "Day_Dr_Count_Hos", null); }
        }

        private int _DayDrCountClinic;
        public int Day_Dr_Count_Clinic
        {
            get { return this._DayDrCountClinic; }
            set { SetProperty(ref this._DayDrCountClinic, value, "Day_Dr_Count_Clinic", null); }
        }

        private string _DayDrCountClinicFrom;
        public string Day_Dr_Count_Clinic_From
        {
            get { return this._DayDrCountClinicFrom; }
            set { SetProperty(ref this._DayDrCountClinicFrom, value, "Day_Dr_Count_Clinic_From", null); }
        }

        /// <summary>
        /// Amount and Balance are double?, so either may be null. Nothing here computes Balance
        /// from Amount.
        /// </summary>
        private double? _Amount;
        public double? Amount
        {
            get { return this._Amount; }
            set { SetProperty(ref this._Amount, value, "Amount", null); }
        }

        private double? _Balance;
        public double? Balance
        {
            get { return this._Balance; }
            set { SetProperty(ref this._Balance, value, "Balance", null); }
        }
    }
}
