/*
 * Holds one phone operator customer row that links an account to a description text, and raises
 * change events when its properties receive new values. Each of the four setters does nothing when
 * the value is equal. Otherwise it raises PropertyChanging, writes the field and raises
 * PropertyChanged with the property name. None of the getters applies a default.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.PH
{
    /// <summary>
    /// Table Phone_Operator_Customers
    /// </summary>
    public class PhoneOperatorCustomers : INotifyPropertyChanged
    {
        private Decimal? _AccId ;

        /// <summary>
        /// Acc_Id: Numeric(4, 0)
        /// </summary>
        public Decimal? Acc_Id
        {
            get { return _AccId; }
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

        private String _CreationDate ;

        /// <summary>
        /// Creation_Date: Datetime
        /// </summary>
        public String Creation_Date
        {
            get { return _CreationDate; }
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

        /// <summary>
        /// The description is stored exactly as assigned, so a trailing space or a different letter
        /// case makes it a different value and triggers notification.
        /// </summary>
        private String _PhOprCustExcelDesc ;

        /// <summary>
        /// Ph_Opr_Cust_Excel_Desc: Varchar(100)
        /// </summary>
        public String Ph_Opr_Cust_Excel_Desc
        {
            get { return _PhOprCustExcelDesc; }
            set
            {
                if (_PhOprCustExcelDesc != value)
                {
                    SendPropertyChanging();

                    _PhOprCustExcelDesc = value;

                    SendPropertyChanged("Ph_Opr_Cust_Excel_Desc");
                }
            }
        }

        /// <summary>
        /// Ph_Opr_Cust_Id and Acc_Id are both Decimal? keys with no default, so an object created
        /// without setting them reads back null for both.
        /// </summary>
        private Decimal? _PhOprCustId ;

        /// <summary>
        /// Ph_Opr_Cust_Id: Numeric(4, 0)
        /// </summary>
        public Decimal? Ph_Opr_Cust_Id
        {
            get { return _PhOprCustId; }
            set
            {
                if (_PhOprCustId != value)
                {
                    SendPropertyChanging();

                    _PhOprCustId = value;

                    SendPropertyChanged("Ph_Opr_Cust_Id");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                // Subscribers run synchronously inside the setter, so an exception thrown by a
                // handler propagates out of the property assignment after the field has already
                // changed.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
    }
}
