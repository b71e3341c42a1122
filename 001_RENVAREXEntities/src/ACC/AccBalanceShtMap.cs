/*
 * Holds a row of ids, names, descriptions, flags and integer ordering values as a change-notifying
 * object. Each setter writes its private field only when the new value differs, announcing
 * PropertyChanging before the write and PropertyChanged with the property's name after it. The
 * int? getters return their field through ToolsShare.Nvl with 0. The decimal? ids and the strings
 * come back exactly as stored. The class holds no logic beyond this store-and-notify pattern, so
 * listeners depend on the name literals matching the property names.
 */
using System.ComponentModel;
using RENVAREX;

namespace RENVAREX.Entities.ACC
{
    /// <summary>
    /// Each property keeps its value in a separate private field. No property reads or updates
    /// another, so setting one value never raises events for the others.
    /// </summary>
    public class AccBalanceShtMap : INotifyPropertyChanged
    {
        #region Members
        private string _AccBlncAccNature;
        private string _AccBlncDescA;
        private string _AccBlncDescE;
        private int? _AccBlncFontSize;
        private decimal? _AccBlncId;
        private decimal? _AccBlncIdRefSum;
        private string _AccBlncNameA;
        private string _AccBlncNameE;
        private int? _AccBlncNum;
        private int? _AccBlncOrder;
        private int? _AccBlncSumOrder;
        private int? _AccBlncType;
        private decimal? _AccId;
        private string _AccBlncCreditDebitFlag;
        private decimal? _VchrTypeId;
        private decimal? _CostCenterId;
        private string _AccBlncReceivablesCashFlag;
        #endregion

        #region Properties

        /// <summary>
        /// A null id and a numeric id compare unequal. Moving between null and any number raises
        /// both events, while re-assigning the same number or null again raises nothing.
        /// </summary>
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

        /// <summary>
        /// This is returned raw, without Nvl, so a null stored here reaches callers unchanged.
        /// </summary>
        public decimal? Vchr_Type_Id
        {
            get
            {
                return _VchrTypeId;
            }
            set
            {
                if (_VchrTypeId != value)
                {
                    SendPropertyChanging();
                    _VchrTypeId = value;
                    SendPropertyChanged("Vchr_Type_Id");
                }
            }
        }
        /// <summary>
        /// The flag is stored as free text. String != compares by ordinal value, so a value that
        /// differs only in letter case counts as a change and raises both events.
        /// </summary>
        public string Acc_Blnc_Credit_Debit_Flag
        {
            get
            {
                return _AccBlncCreditDebitFlag;
            }
            set
            {
                if (_AccBlncCreditDebitFlag != value)
                {
                    SendPropertyChanging();
                    _AccBlncCreditDebitFlag = value;
                    SendPropertyChanged("Acc_Blnc_Credit_Debit_Flag");
                }
            }
        }

        /// <summary>
        /// Like the other flag above, any string is accepted. No set of allowed values is enforced
        /// here.
        /// </summary>
        public string Acc_Blnc_Receivables_Cash_Flag
        {
            get
            {
                return _AccBlncReceivablesCashFlag;
            }
            set
            {
                if (_AccBlncReceivablesCashFlag != value)
                {
                    SendPropertyChanging();
                    _AccBlncReceivablesCashFlag = value;
                    SendPropertyChanged("Acc_Blnc_Receivables_Cash_Flag");
                }
            }
        }

        public string Acc_Blnc_Acc_Nature
        {
            get
            {
                return _AccBlncAccNature;
            }
            set
            {
                if (_AccBlncAccNature != value)
                {
                    SendPropertyChanging();
                    _AccBlncAccNature = value;
                    SendPropertyChanged("Acc_Blnc_Acc_Nature");
                }
            }
        }

        /// <summary>
        /// The _A and _E descriptions, like the _A and _E names further down, are independent
        /// strings. Each has its own field and notification, and setting one leaves the other
        /// untouched.
        /// </summary>
        public string Acc_Blnc_Desc_A
        {
            get
            {
                return _AccBlncDescA;
            }
            set
            {
                if (_AccBlncDescA != value)
                {
                    SendPropertyChanging();
                    _AccBlncDescA = value;
                    SendPropertyChanged("Acc_Blnc_Desc_A");
                }
            }
        }

        public string Acc_Blnc_Desc_E
        {
            get
            {
                return _AccBlncDescE;
            }
            set
            {
                if (_AccBlncDescE != value)
                {
                    SendPropertyChanging();
                    _AccBlncDescE = value;
                    SendPropertyChanged("Acc_Blnc_Desc_E");
                }
            }
        }

        /// <summary>
        /// The int? properties in this class (font size, number, order, sum order and type) are
        /// read through ToolsShare.Nvl with 0. The setter, however, compares against the raw field,
        /// so the value a caller reads back may differ from what the change test sees.
        /// </summary>
        public int? Acc_Blnc_Font_Size
        {
            get
            {
                return ToolsShare.Nvl(_AccBlncFontSize, 0);
            }
            set
            {
                if (_AccBlncFontSize != value)
                {
                    SendPropertyChanging();
                    _AccBlncFontSize = value;
                    SendPropertyChanged("Acc_Blnc_Font_Size");
                }
            }
        }

        public decimal? Acc_Blnc_Id
        {
            get
            {
                return _AccBlncId;
            }
            set
            {
                if (_AccBlncId != value)
                {
                    SendPropertyChanging();
                    _AccBlncId = value;
                    SendPropertyChanged("Acc_Blnc_Id");
                }
            }
        }

        /// <summary>
        /// This id is returned raw like the other decimal? ids. Only the int? properties go through
        /// Nvl.
        /// </summary>
        public decimal? Acc_Blnc_Id_Ref_Sum
        {
            get
            {
                return _AccBlncIdRefSum;
            }
            set
            {
                if (_AccBlncIdRefSum != value)
                {
                    SendPropertyChanging();
                    _AccBlncIdRefSum = value;
                    SendPropertyChanged("Acc_Blnc_Id_Ref_Sum");
                }
            }
        }

        public string Acc_Blnc_Name_A
        {
            get
            {
                return _AccBlncNameA;
            }
            set
            {
                if (_AccBlncNameA != value)
                {
                    SendPropertyChanging();
                    _AccBlncNameA = value;
                    SendPropertyChanged("Acc_Blnc_Name_A");
                }
            }
        }

        public string Acc_Blnc_Name_E
        {
            get
            {
                return _AccBlncNameE;
            }
            set
            {
                if (_AccBlncNameE != value)
                {
                    SendPropertyChanging();
                    _AccBlncNameE = value;
                    SendPropertyChanged("Acc_Blnc_Name_E");
                }
            }
        }

        /// <summary>
        /// The getter and setter use the same Nvl-on-read and raw-compare-on-write pattern as the
        /// font size property.
        /// </summary>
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

        /// <summary>
        /// The two ordering values are stored and notified separately. Nothing here keeps them
        /// consistent with each other or unique across rows.
        /// </summary>
        public int? Acc_Blnc_Order
        {
            get
            {
                return ToolsShare.Nvl(_AccBlncOrder, 0);
            }
            set
            {
                if (_AccBlncOrder != value)
                {
                    SendPropertyChanging();
                    _AccBlncOrder = value;
                    SendPropertyChanged("Acc_Blnc_Order");
                }
            }
        }

        public int? Acc_Blnc_Sum_Order
        {
            get
            {
                return ToolsShare.Nvl(_AccBlncSumOrder, 0);
            }
            set
            {
                if (_AccBlncSumOrder != value)
                {
                    SendPropertyChanging();
                    _AccBlncSumOrder = value;
                    SendPropertyChanged("Acc_Blnc_Sum_Order");
                }
            }
        }

        /// <summary>
        /// The type is stored as a nullable int, read through Nvl with 0, and no range of allowed
        /// values is checked.
        /// </summary>
        public int? Acc_Blnc_Type
        {
            get
            {
                return ToolsShare.Nvl(_AccBlncType, 0);
            }
            set
            {
                if (_AccBlncType != value)
                {
                    SendPropertyChanging();
                    _AccBlncType = value;
                    SendPropertyChanged("Acc_Blnc_Type");
                }
            }
        }

        /// <summary>
        /// A change from null to a value, or from a value to null, counts as a change, and both
        /// events fire in order.
        /// </summary>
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
        #endregion

        #region Methods and Events
        #region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// One instance is shared across all objects of this class. PropertyChanging handlers
        /// therefore get string.Empty in place of a specific property name.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// This fires before the field changes, so handlers can still read the old value. When
        /// there are no subscribers the event is null and nothing is invoked.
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
        /// This fires after the field changes, with the name passed by the setter. Overriding it in
        /// a subclass changes notification for every property at once.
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
