/*
 * Holds an account id, cost center id, a budget id and number, and credit and debit amounts as a
 * change-notifying object. Each setter writes its private field only on a real change, raising
 * PropertyChanging before the write and PropertyChanged with the property's name after it. The two
 * amount getters return their field through ToolsShare.Nvl with 0.00, while ids and the number
 * string return the raw field.
 */
using System.ComponentModel;
using RENVAREX;

namespace RENVAREX.Entities.ACC
{
    public class AccBudget : INotifyPropertyChanged
    {
        #region Members
        private decimal? _AccId;
        private double? _BdgCredit;
        private double? _BdgDebit;
        private decimal? _BdgId;
        /// <summary>
        /// Despite holding a number, this is a string property. It is stored and compared as text,
        /// so for example "01" and "1" count as different values.
        /// </summary>
        private string _BdgNum;
        private decimal? _CostCenterId;
        #endregion

        #region Properties

        public decimal? Acc_Id
        {
            get
            {
                return _AccId;
            }
            set
            {
                if (_AccId != value)
                {
                    SendPropertyChanging();
                    _AccId = value;
                    SendPropertyChanged("Acc_Id");
                }
            }
        }

        /// <summary>
        /// The credit and debit amounts are separate fields with separate notifications. Nothing
        /// here enforces that only one of them is set, or computes their difference.
        /// </summary>
        public double? Bdg_Credit
        {
            get
            {
                // The read goes through Nvl with 0.00, but the setter's comparison uses the raw
                // field.
                return ToolsShare.Nvl(_BdgCredit, 0.00);
            }
            set
            {
                if (_BdgCredit != value)
                {
                    SendPropertyChanging();
                    _BdgCredit = value;
                    SendPropertyChanged("Bdg_Credit");
                }
            }
        }

        public double? Bdg_Debit
        {
            get
            {
                return ToolsShare.Nvl(_BdgDebit, 0.00);
            }
            set
            {
                if (_BdgDebit != value)
                {
                    SendPropertyChanging();
                    _BdgDebit = value;
                    SendPropertyChanged("Bdg_Debit");
                }
            }
        }

        /// <summary>
        /// Null and a number compare unequal, so setting the id from null to 7 raises both events,
        /// while setting 7 again raises none.
        /// </summary>
        public decimal? Bdg_Id
        {
            get
            {
                return _BdgId;
            }
            set
            {
                if (_BdgId != value)
                {
                    SendPropertyChanging();
                    _BdgId = value;
                    SendPropertyChanged("Bdg_Id");
                }
            }
        }

        public string Bdg_Num
        {
            get
            {
                return _BdgNum;
            }
            set
            {
                if (_BdgNum != value)
                {
                    SendPropertyChanging();
                    _BdgNum = value;
                    SendPropertyChanged("Bdg_Num");
                }
            }
        }

        public decimal? Cost_Center_Id
        {
            get
            {
                return _CostCenterId;
            }
            set
            {
                if (_CostCenterId != value)
                {
                    SendPropertyChanging();
                    _CostCenterId = value;
                    SendPropertyChanged("Cost_Center_Id");
                }
            }
        }
        #endregion

        #region Methods and Events
        #region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// This shared args object gives PropertyChanging handlers string.Empty instead of a
        /// property name, for every instance of this class.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// This runs before the field is assigned, and only when a handler is attached.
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
        /// This runs after assignment with the property's name. A subclass can override it because
        /// it is protected virtual.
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
