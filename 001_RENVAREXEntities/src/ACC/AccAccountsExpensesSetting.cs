/*
 * Holds a non-nullable id, a serial number, a nullable type id and two nullable account ids as
 * properties that notify on change. Each setter raises PropertyChanging and then PropertyChanged
 * only when an assignment actually changes the stored value. Assigning an equal value leaves the
 * object and its listeners untouched.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.ACC
{
    public class AccAccountsExpensesSetting : INotifyPropertyChanged
    {
        #region Properties

        private decimal _AccExpStngId;

        private int? _AccExpStngSerial;

        private decimal? _AccId1;

        private decimal? _AccId2;

        private decimal? _AccExpTypeId;

        public decimal Acc_Exp_Stng_Id
        {
            get { return _AccExpStngId; }
            set
            {
                // A decimal is non-nullable, so a new instance starts at 0. Setting 0 as the first
                // assignment therefore raises nothing.
                if (_AccExpStngId != value)
                {
                    this.SendPropertyChanging();
                    this._AccExpStngId = value;
                    this.SendPropertyChanged("Acc_Exp_Stng_Id");
                }
            }
        }

        public int? Acc_Exp_Stng_Serial
        {
            // The getter passes the stored value through ToolsShare.Nvl with a default of 0. The
            // setter's guard uses the raw field instead.
            get { return ToolsShare.Nvl(this._AccExpStngSerial, 0); }
            set
            {
                if (this._AccExpStngSerial != value)
                {
                    this.SendPropertyChanging();
                    this._AccExpStngSerial = value;
                    this.SendPropertyChanged("Acc_Exp_Stng_Serial");
                }
            }
        }

        public decimal? Acc_Id1
        {
            get { return _AccId1; }
            set
            {
                // Acc_Id1 and Acc_Id2 are stored and notified separately. No check here stops them
                // from holding the same id.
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
        /// Runs before the backing field changes, so a PropertyChanging handler still reads the old
        /// value.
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
        /// A single static args object with an empty name, reused for every PropertyChanging event
        /// from every instance.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
    }
}
