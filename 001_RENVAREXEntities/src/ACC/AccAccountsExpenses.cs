/*
 * Holds one record's values as properties that report their own changes. Each setter compares the
 * incoming value with its backing field and does nothing when they are equal. Otherwise it raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property's name. The
 * two Send methods are the only code that raises those events. Nothing here parses or validates
 * the data, and the date is kept as a plain string.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.ACC
{
    public class AccAccountsExpenses : INotifyPropertyChanged
    {
        #region Properties

        private string _AccExpDate;

        private decimal _AccExpId;

        private int? _AccExpNum;

        private double? _AccExpRateAmount;

        private decimal? _CurId;

        private decimal? _YearId;

        private decimal? _AccExpTypeId;

        public string Acc_Exp_Date
        {
            get { return _AccExpDate; }
            set
            {
                // Because the guard tests inequality, assigning the current value raises no
                // events. String != compares contents, so a different string instance with the
                // same text is skipped too.
                if (_AccExpDate != value)
                {
                    this.SendPropertyChanging();
                    this._AccExpDate = value;
                    this.SendPropertyChanged("Acc_Exp_Date");
                }
            }
        }

        public decimal Acc_Exp_Id
        {
            get { return _AccExpId; }
            set
            {
                // Decimal equality ignores scale. With 1.0 stored, setting 1.00 compares equal, so
                // the field keeps 1.0 and no event is raised.
                if (_AccExpId != value)
                {
                    this.SendPropertyChanging();
                    this._AccExpId = value;
                    this.SendPropertyChanged("Acc_Exp_Id");
                }
            }
        }

        public int? Acc_Exp_Num
        {
            // The getter passes the field through ToolsShare.Nvl with a default of 0, but the
            // setter compares against the raw field. The change check therefore sees a stored null
            // as different from 0.
            get { return ToolsShare.Nvl(this._AccExpNum, 0); }
            set
            {
                if (this._AccExpNum != value)
                {
                    this.SendPropertyChanging();
                    this._AccExpNum = value;
                    this.SendPropertyChanged("Acc_Exp_Num");
                }
            }
        }

        public double? Acc_Exp_Rate_Amount
        {
            get { return ToolsShare.Nvl(this._AccExpRateAmount, 0d); }
            set
            {
                // This is a lifted double comparison, and NaN never equals itself. Assigning NaN
                // again therefore passes the guard and raises both events every time.
                if (this._AccExpRateAmount != value)
                {
                    this.SendPropertyChanging();
                    this._AccExpRateAmount = value;
                    this.SendPropertyChanged("Acc_Exp_Rate_Amount");
                }
            }
        }

        public decimal? Cur_Id
        {
            get { return _CurId; }
            set
            {
                if (this._CurId != value)
                {
                    this.SendPropertyChanging();
                    this._CurId = value;
                    this.SendPropertyChanged("Cur_Id");
                }
            }
        }

        public decimal? Year_Id
        {
            get { return _YearId; }
            set
            {
                if (this._YearId != value)
                {
                    this.SendPropertyChanging();
                    this._YearId = value;
                    this.SendPropertyChanged("Year_Id");
                }
            }
        }

        public decimal? Acc_Exp_Type_Id
        {
            get { return _AccExpTypeId; }
            set
            {
                if (this._AccExpTypeId != value)
                {
                    this.SendPropertyChanging();
                    this._AccExpTypeId = value;
                    this.SendPropertyChanged("Acc_Exp_Type_Id");
                }
            }
        }

        #endregion Properties

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before the field is overwritten, so a handler that reads the property still sees
        /// the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (null != this.PropertyChanging)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (null != this.PropertyChanged)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        /// <summary>
        /// This one args instance is shared by every object of this class and is built once when
        /// the type is initialized. Its empty name is all that PropertyChanging handlers receive.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
    }
}
