/*
 * Holds the values of one record as change-notifying properties: amounts, cheque fields, dates as
 * strings, nullable ids and a year id. Each property setter checks its backing field first and,
 * only on a real change, raises PropertyChanging, stores the value and raises PropertyChanged with
 * the property's name. The numeric getters pass nullable fields through ToolsShare.Nvl with a zero
 * default, while the setters compare raw fields. A GenBanks object reference can also be attached,
 * but its setter raises neither event. It is kept apart from Bank_Id, and neither one updates the
 * other.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.ACC
{
    public class AccAdminExpenses : INotifyPropertyChanged
    {
        #region Properties

        private double? _AccAdminExpAmount;

        private int? _AccAdminExpByChequFlag;

        private double? _AccAdminExpChequAmount;

        private string _AccAdminExpChequCollectingDate;

        private int? _AccAdminExpChequNum;

        private double? _AccAdminExpChequTotal;

        private string _AccAdminExpDate;

        private decimal? _AccAdminExpId;

        private int? _AccAdminExpNum;

        private decimal? _AccIdCash;

        private decimal? _BankId;

        private string _CreationDate;

        private decimal? _YearId;

        public double? Acc_Admin_Exp_Amount
        {
            // The read goes through ToolsShare.Nvl with 0d as the default. The guard below tests
            // the raw field, so it can see a difference between null and 0.
            get { return ToolsShare.Nvl(this._AccAdminExpAmount, 0d); }
            set
            {
                if (this._AccAdminExpAmount != value)
                {
                    this.SendPropertyChanging();
                    this._AccAdminExpAmount = value;
                    this.SendPropertyChanged("Acc_Admin_Exp_Amount");
                }
            }
        }

        public int? Acc_Admin_Exp_By_Chequ_Flag
        {
            // The flag is an int? with no range check. Any integer is stored and notified the same
            // way, not only 0 or 1.
            get { return ToolsShare.Nvl(this._AccAdminExpByChequFlag, 0); }
            set
            {
                if (this._AccAdminExpByChequFlag != value)
                {
                    this.SendPropertyChanging();
                    this._AccAdminExpByChequFlag = value;
                    this.SendPropertyChanged("Acc_Admin_Exp_By_Chequ_Flag");
                }
            }
        }

        public double? Acc_Admin_Exp_Chequ_Amount
        {
            // The cheque amount is stored on its own. No code here compares it with
            // Acc_Admin_Exp_Amount or Acc_Admin_Exp_Chequ_Total.
            get { return ToolsShare.Nvl(this._AccAdminExpChequAmount, 0d); }
            set
            {
                if (this._AccAdminExpChequAmount != value)
                {
                    this.SendPropertyChanging();
                    this._AccAdminExpChequAmount = value;
                    this.SendPropertyChanged("Acc_Admin_Exp_Chequ_Amount");
                }
            }
        }

        public string Acc_Admin_Exp_Chequ_Collecting_Date
        {
            // Kept as a string, so no date parsing or format checking happens on assignment.
            get { return _AccAdminExpChequCollectingDate; }
            set
            {
                if (_AccAdminExpChequCollectingDate != value)
                {
                    this.SendPropertyChanging();
                    this._AccAdminExpChequCollectingDate = value;
                    this.SendPropertyChanged("Acc_Admin_Exp_Chequ_Collecting_Date");
                }
            }
        }

        public int? Acc_Admin_Exp_Chequ_Num
        {
            // The getter passes the int? field through ToolsShare.Nvl with default 0, as
            // Acc_Admin_Exp_Num does.
            get { return ToolsShare.Nvl(this._AccAdminExpChequNum, 0); }
            set
            {
                if (this._AccAdminExpChequNum != value)
                {
                    this.SendPropertyChanging();
                    this._AccAdminExpChequNum = value;
                    this.SendPropertyChanged("Acc_Admin_Exp_Chequ_Num");
                }
            }
        }

        public double? Acc_Admin_Exp_Chequ_Total
        {
            // Set independently of the cheque amount. Nothing here sums cheque amounts into this
            // total or checks one against the other.
            get { return ToolsShare.Nvl(this._AccAdminExpChequTotal, 0d); }
            set
            {
                if (this._AccAdminExpChequTotal != value)
                {
                    this.SendPropertyChanging();
                    this._AccAdminExpChequTotal = value;
                    this.SendPropertyChanged("Acc_Admin_Exp_Chequ_Total");
                }
            }
        }

        public string Acc_Admin_Exp_Date
        {
            get { return _AccAdminExpDate; }
            set
            {
                if (_AccAdminExpDate != value)
                {
                    this.SendPropertyChanging();
                    this._AccAdminExpDate = value;
                    this.SendPropertyChanged("Acc_Admin_Exp_Date");
                }
            }
        }

        /// <summary>
        /// Unlike the ids of the other classes here, this id is a nullable decimal. A lifted !=
        /// treats null against null as no change and null against any number as a change.
        /// </summary>
        public decimal? Acc_Admin_Exp_Id
        {
            get { return _AccAdminExpId; }
            set
            {
                if (this._AccAdminExpId != value)
                {
                    this.SendPropertyChanging();
                    this._AccAdminExpId = value;
                    this.SendPropertyChanged("Acc_Admin_Exp_Id");
                }
            }
        }

        public int? Acc_Admin_Exp_Num
        {
            get { return ToolsShare.Nvl(this._AccAdminExpNum, 0); }
            set
            {
                if (this._AccAdminExpNum != value)
                {
                    this.SendPropertyChanging();
                    this._AccAdminExpNum = value;
                    this.SendPropertyChanged("Acc_Admin_Exp_Num");
                }
            }
        }

        public decimal? Acc_Id_Cash
        {
            // Stored as decimal? with no default, so a value never set reads back as null.
            get { return _AccIdCash; }
            set
            {
                if (this._AccIdCash != value)
                {
                    this.SendPropertyChanging();
                    this._AccIdCash = value;
                    this.SendPropertyChanged("Acc_Id_Cash");
                }
            }
        }

        public decimal? Bank_Id
        {
            get { return _BankId; }
            set
            {
                // Changing Bank_Id leaves the GenBanks reference below as it is. The two are
                // separate.
                if (this._BankId != value)
                {
                    this.SendPropertyChanging();
                    this._BankId = value;
                    this.SendPropertyChanged("Bank_Id");
                }
            }
        }

        public string Creation_Date
        {
            get { return _CreationDate; }
            set
            {
                // Creation_Date is a plain string set by callers. Nothing in this class fills it
                // in.
                if (_CreationDate != value)
                {
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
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
        #endregion Properties

        #region Extended Properties

        #region GenBanks

        /// <summary>
        /// Sits outside the notification scheme, and no PropertyChanging or PropertyChanged event
        /// ever carries its name.
        /// </summary>
        private RENVAREX.Entities.Reference.GenBanks _genbanks;

        public RENVAREX.Entities.Reference.GenBanks GenBanks
        {
            get { return _genbanks; }
            set
            {
                // Unlike the other setters, this one only assigns and raises no events, so
                // listeners are not told when GenBanks changes.
                if (_genbanks != value)
                {
                    _genbanks = value;
                }
            }
        }

        #endregion GenBanks

        #endregion Extended Properties

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Used by all notifying setters, before they write. It passes the static emptychanging
        /// args, so the property name is empty.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (null != this.PropertyChanging)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Used by all notifying setters, after they write. It builds new args with the name each
        /// setter passes.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (null != this.PropertyChanged)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        /// <summary>
        /// Shared by every AccAdminExpenses instance and created once when the type is initialized.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
    }
}
