/*
 * Holds one record's values as properties that notify on change: two nullable account ids, two
 * amounts, a note and two ids. A setter does nothing when the new value equals the stored one.
 * Otherwise it raises PropertyChanging, writes the backing field and raises PropertyChanged naming
 * the property. Acc_Exp_Id is nullable here, unlike the non-nullable Acc_Exp_Id of
 * AccAccountsExpenses, so an instance can hold no value for it.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.ACC
{
    public class AccAccountsExpensesD : INotifyPropertyChanged
    {
        #region Properties

        private decimal? _AccExpId;

        private double? _AccExpdAmount;

        private double? _AccExpdFAmount;

        private decimal _AccExpdId;

        private string _AccExpdNote;

        private decimal? _AccId1;

        private decimal? _AccId2;

        public decimal? Acc_Exp_Id
        {
            get { return _AccExpId; }
            set
            {
                // This is a lifted comparison on decimal?. Null against null is equal and raises
                // nothing, while null against 0 differs and raises both events.
                if (this._AccExpId != value)
                {
                    this.SendPropertyChanging();
                    this._AccExpId = value;
                    this.SendPropertyChanged("Acc_Exp_Id");
                }
            }
        }

        public double? Acc_Expd_Amount
        {
            // Reads go through ToolsShare.Nvl with default 0d, while the guard below tests the raw
            // field. A stored null and a newly set 0 therefore still count as a change.
            get { return ToolsShare.Nvl(this._AccExpdAmount, 0d); }
            set
            {
                if (this._AccExpdAmount != value)
                {
                    this.SendPropertyChanging();
                    this._AccExpdAmount = value;
                    this.SendPropertyChanged("Acc_Expd_Amount");
                }
            }
        }

        public double? Acc_Expd_F_Amount
        {
            // Uses the same Nvl defaulting as Acc_Expd_Amount. The two amounts are stored and
            // notified separately, and nothing here links one to the other.
            get { return ToolsShare.Nvl(this._AccExpdFAmount, 0d); }
            set
            {
                if (this._AccExpdFAmount != value)
                {
                    this.SendPropertyChanging();
                    this._AccExpdFAmount = value;
                    this.SendPropertyChanged("Acc_Expd_F_Amount");
                }
            }
        }

        public decimal Acc_Expd_Id
        {
            get { return _AccExpdId; }
            set
            {
                if (_AccExpdId != value)
                {
                    this.SendPropertyChanging();
                    this._AccExpdId = value;
                    this.SendPropertyChanged("Acc_Expd_Id");
                }
            }
        }

        public string Acc_Expd_Note
        {
            get { return _AccExpdNote; }
            set
            {
                // Null and an empty string compare unequal, so switching between them raises both
                // events.
                if (_AccExpdNote != value)
                {
                    this.SendPropertyChanging();
                    this._AccExpdNote = value;
                    this.SendPropertyChanged("Acc_Expd_Note");
                }
            }
        }

        public decimal? Acc_Id1
        {
            get { return _AccId1; }
            set
            {
                if (this._AccId1 != value)
                {
                    this.SendPropertyChanging();
                    this._AccId1 = value;
                    this.SendPropertyChanged("Acc_Id1");
                }
            }
        }

        public decimal? Acc_Id2
        {
            get { return _AccId2; }
            set
            {
                if (this._AccId2 != value)
                {
                    this.SendPropertyChanging();
                    this._AccId2 = value;
                    this.SendPropertyChanged("Acc_Id2");
                }
            }
        }
        #endregion Properties
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter calls this before its write. The argument is the shared static
        /// emptychanging, so handlers cannot tell from it which property is about to change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (null != this.PropertyChanging)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Called after the write with a literal property name. Each literal matches its property's
        /// identifier, so renaming a property means changing its string as well.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (null != this.PropertyChanged)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        private static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
    }
}
