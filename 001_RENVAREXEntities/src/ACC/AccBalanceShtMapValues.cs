/*
 * Holds a row of period-end and profit amounts, keyed by ids and an int number, as a
 * change-notifying object. Each setter updates its private field only when the value differs,
 * raising PropertyChanging before the write and PropertyChanged with the property's name after it.
 * All double? getters and the int? getter return their field through ToolsShare.Nvl with a zero of
 * matching type. The two decimal? ids are returned raw. No amount is derived from another here;
 * each is set and read on its own.
 */
using System.ComponentModel;
using RENVAREX;

namespace RENVAREX.Entities.ACC
{
    public class AccBalanceShtMapValues : INotifyPropertyChanged
    {
        #region Members
        /// <summary>
        /// The int? number is read through Nvl with 0, as in the other classes of this namespace
        /// that use this pattern.
        /// </summary>
        private int? _AccBlncNum;
        private double? _BlncValuesEndPeriod;
        private double? _BlncValuesEndPeriodProcessed;
        private double? _BlncValuesEndPeriodRaw;
        private double? _BlncValuesEndPeriodUnderProc;
        private decimal? _BlncValuesId;
        private double? _BlncValuesProfitCredit;
        private double? _BlncValuesProfitDebit;
        private decimal? _YearId;
        #endregion

        #region Properties

        public int? Acc_Blnc_Num
        {
            get
            {
                return ToolsShare.Nvl(_AccBlncNum, 0);
            }
            set
            {
                if (_AccBlncNum != value)
                {
                    SendPropertyChanging();
                    _AccBlncNum = value;
                    SendPropertyChanged("Acc_Blnc_Num");
                }
            }
        }

        public double? Blnc_Values_End_Period
        {
            get
            {
                // Passing 0d makes the fallback argument a double, matching the double? field. The
                // setter still compares against the raw field, not against this result.
                return ToolsShare.Nvl(_BlncValuesEndPeriod, 0d);
            }
            set
            {
                if (_BlncValuesEndPeriod != value)
                {
                    SendPropertyChanging();
                    _BlncValuesEndPeriod = value;
                    SendPropertyChanged("Blnc_Values_End_Period");
                }
            }
        }

        /// <summary>
        /// The end-of-period variants below (processed, raw and under process) are independent
        /// fields. Setting one never updates or totals the others.
        /// </summary>
        public double? Blnc_Values_End_Period_Processed
        {
            get
            {
                return ToolsShare.Nvl(_BlncValuesEndPeriodProcessed, 0d);
            }
            set
            {
                if (_BlncValuesEndPeriodProcessed != value)
                {
                    SendPropertyChanging();
                    _BlncValuesEndPeriodProcessed = value;
                    SendPropertyChanged("Blnc_Values_End_Period_Processed");
                }
            }
        }

        public double? Blnc_Values_End_Period_Raw
        {
            get
            {
                // This follows the same pattern: the read goes through Nvl with 0d, while the
                // change test in the setter uses the stored value.
                return ToolsShare.Nvl(_BlncValuesEndPeriodRaw, 0d);
            }
            set
            {
                if (_BlncValuesEndPeriodRaw != value)
                {
                    SendPropertyChanging();
                    _BlncValuesEndPeriodRaw = value;
                    SendPropertyChanged("Blnc_Values_End_Period_Raw");
                }
            }
        }

        public double? Blnc_Values_End_Period_Under_Proc
        {
            get
            {
                return ToolsShare.Nvl(_BlncValuesEndPeriodUnderProc, 0d);
            }
            set
            {
                if (_BlncValuesEndPeriodUnderProc != value)
                {
                    SendPropertyChanging();
                    _BlncValuesEndPeriodUnderProc = value;
                    SendPropertyChanged("Blnc_Values_End_Period_Under_Proc");
                }
            }
        }

        /// <summary>
        /// This id is returned without Nvl, so null reaches callers as stored.
        /// </summary>
        public decimal? Blnc_Values_Id
        {
            get
            {
                return _BlncValuesId;
            }
            set
            {
                if (_BlncValuesId != value)
                {
                    SendPropertyChanging();
                    _BlncValuesId = value;
                    SendPropertyChanged("Blnc_Values_Id");
                }
            }
        }

        /// <summary>
        /// The profit credit and profit debit amounts are kept as two separate values. Nothing here
        /// nets one against the other.
        /// </summary>
        public double? Blnc_Values_Profit_Credit
        {
            get
            {
                return ToolsShare.Nvl(_BlncValuesProfitCredit, 0d);
            }
            set
            {
                if (_BlncValuesProfitCredit != value)
                {
                    SendPropertyChanging();
                    _BlncValuesProfitCredit = value;
                    SendPropertyChanged("Blnc_Values_Profit_Credit");
                }
            }
        }

        public double? Blnc_Values_Profit_Debit
        {
            get
            {
                // Like the credit amount, this read goes through Nvl with 0d.
                return ToolsShare.Nvl(_BlncValuesProfitDebit, 0d);
            }
            set
            {
                if (_BlncValuesProfitDebit != value)
                {
                    SendPropertyChanging();
                    _BlncValuesProfitDebit = value;
                    SendPropertyChanged("Blnc_Values_Profit_Debit");
                }
            }
        }

        /// <summary>
        /// This year id is returned raw. Re-assigning the same year raises no events.
        /// </summary>
        public decimal? Year_Id
        {
            get
            {
                return _YearId;
            }
            set
            {
                if (_YearId != value)
                {
                    SendPropertyChanging();
                    _YearId = value;
                    SendPropertyChanged("Year_Id");
                }
            }
        }
        #endregion

        #region Methods and Events
        #region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// This args object is shared by all instances and all properties, so PropertyChanging
        /// handlers receive string.Empty as the name.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// This fires before the write, while the old value is still stored, and only when at least
        /// one handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptychanging);
            }
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This fires after the write with the setter's name literal, so a handler can read the new
        /// value immediately.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }


        #endregion
        #endregion
    }
}
