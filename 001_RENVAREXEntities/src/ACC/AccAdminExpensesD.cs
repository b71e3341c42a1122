/*
 * Holds a set of ids, two amounts, a note and a creation-date string as a change-notifying object.
 * Every setter stores its value only when it differs from the private field: it raises
 * PropertyChanging before the write and PropertyChanged with the property's name after it. Getters
 * return the raw field, except the two amount properties, which pass the field through
 * ToolsShare.Nvl with 0.00. Nothing here validates or computes anything; callers fill and read the
 * properties, and listeners subscribe to the two events.
 */
using System.ComponentModel;
using RENVAREX;

namespace RENVAREX.Entities.ACC
{
    public class AccAdminExpensesD : INotifyPropertyChanged
    {
        #region Members
        private decimal? _AccAdminExpCodId;
        private double? _AccAdminExpDAmount;
        private decimal? _AccAdminExpDId;
        private string _AccAdminExpDNote;
        private double? _AccAdminExpDTotal;
        private decimal? _AccAdminExpId;
        private string _CreationDate;
        private decimal? _LawComIdTax;
        #endregion

        #region Properties

        /// <summary>
        /// The lifted != on decimal? treats two nulls as equal and null against a number as
        /// different. For example, changing null to 5 raises PropertyChanging and then
        /// PropertyChanged("Acc_Admin_Exp_Cod_Id"), while assigning 5 a second time raises neither
        /// event.
        /// </summary>
        public decimal? Acc_Admin_Exp_Cod_Id
        {
            get
            {
                return _AccAdminExpCodId;
            }
            set
            {
                if (_AccAdminExpCodId != value)
                {
                    SendPropertyChanging();
                    _AccAdminExpCodId = value;
                    // This string must match the property name exactly, because listeners use it
                    // to decide what to re-read, and the compiler does not check it. Renaming the
                    // property without also changing the literal leaves listeners looking for a
                    // name that no longer exists.
                    SendPropertyChanged("Acc_Admin_Exp_Cod_Id");
                }
            }
        }

        public double? Acc_Admin_Exp_D_Amount
        {
            get
            {
                // The setter below compares the new value with the raw field, not with what this
                // getter returns. Whether a write counts as a change therefore depends only on the
                // stored value.
                return ToolsShare.Nvl(_AccAdminExpDAmount, 0.00);
            }
            set
            {
                if (_AccAdminExpDAmount != value)
                {
                    SendPropertyChanging();
                    _AccAdminExpDAmount = value;
                    SendPropertyChanged("Acc_Admin_Exp_D_Amount");
                }
            }
        }

        public decimal? Acc_Admin_Exp_D_Id
        {
            get
            {
                return _AccAdminExpDId;
            }
            set
            {
                if (_AccAdminExpDId != value)
                {
                    SendPropertyChanging();
                    _AccAdminExpDId = value;
                    SendPropertyChanged("Acc_Admin_Exp_D_Id");
                }
            }
        }

        public string Acc_Admin_Exp_D_Note
        {
            get
            {
                return _AccAdminExpDNote;
            }
            set
            {
                if (_AccAdminExpDNote != value)
                {
                    SendPropertyChanging();
                    _AccAdminExpDNote = value;
                    SendPropertyChanged("Acc_Admin_Exp_D_Note");
                }
            }
        }

        public double? Acc_Admin_Exp_D_Total
        {
            get
            {
                // This uses the same pattern as the amount property above: the read goes through
                // ToolsShare.Nvl with 0.00, while the setter's change test uses the untouched
                // field.
                return ToolsShare.Nvl(_AccAdminExpDTotal, 0.00);
            }
            set
            {
                if (_AccAdminExpDTotal != value)
                {
                    SendPropertyChanging();
                    _AccAdminExpDTotal = value;
                    SendPropertyChanged("Acc_Admin_Exp_D_Total");
                }
            }
        }

        public decimal? Acc_Admin_Exp_Id
        {
            get
            {
                return _AccAdminExpId;
            }
            set
            {
                if (_AccAdminExpId != value)
                {
                    SendPropertyChanging();
                    _AccAdminExpId = value;
                    SendPropertyChanged("Acc_Admin_Exp_Id");
                }
            }
        }

        /// <summary>
        /// The date is kept as a plain string with no parsing or format check, so any text,
        /// including null, is stored exactly as given.
        /// </summary>
        public string Creation_Date
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                if (_CreationDate != value)
                {
                    SendPropertyChanging();
                    _CreationDate = value;
                    SendPropertyChanged("Creation_Date");
                }
            }
        }

        public decimal? Law_Com_Id_Tax
        {
            get
            {
                return _LawComIdTax;
            }
            set
            {
                if (_LawComIdTax != value)
                {
                    SendPropertyChanging();
                    _LawComIdTax = value;
                    SendPropertyChanged("Law_Com_Id_Tax");
                }
            }
        }
        #endregion

        #region Methods and Events
        #region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// This object is built once and shared by every instance and every property.
        /// PropertyChanging handlers therefore receive string.Empty, not the name of the property
        /// that is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// This is called before the field is written, so handlers still read the old value. The
        /// null check skips the call when nothing is subscribed. Because it is protected virtual, a
        /// subclass can override it to alter or suppress the notice.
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
        /// This is called after the field is written and carries the property's name, so handlers
        /// that read the property see the new value. A new args object is created on every call,
        /// unlike the shared one used for PropertyChanging.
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
