/*
 * Holds one sales man's cheque-approval record as six fields. Each field is exposed through a
 * property whose setter first compares the new value with the stored one. Only when they differ
 * does the setter raise PropertyChanging, write the field and then raise PropertyChanged with the
 * property's own name. Reassigning the current value therefore raises nothing, and the class has
 * no logic beyond this notification path.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvSalesManChequesApprove : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by every instance and every property of this class, so a PropertyChanging handler
        /// always receives an empty property name and cannot use e.PropertyName to tell which value
        /// is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        private decimal? _SalesManId;
        /// <summary>
        /// The cheque date and the other dates are held as plain strings, so nothing here parses or
        /// checks their format, and two different spellings of the same day count as a change.
        /// </summary>
        private string _SalesManInvChqAprvChqDate;
        private string _SalesManInvChqAprvChqNum;
        private string _SalesManInvChqAprvDate;
        private decimal? _SalesManInvChqAprvId;
        private string _SalesManInvChqAprvVchrNum;

        public decimal? Sales_Man_Id
        {
            get
            {
                return this._SalesManId;
            }
            set
            {
                // This is a lifted decimal? comparison: null against null is equal and raises
                // nothing, while null against 5 differs. A stored 5.0 and an incoming 5.00 compare
                // equal, so no event fires and the field keeps 5.0.
                if (this._SalesManId != value)
                {
                    // Raised before the write, so a handler reading the getter still sees the old
                    // value; PropertyChanged comes only after the field is updated.
                    this.SendPropertyChanging();
                    this._SalesManId = value;
                    this.SendPropertyChanged("Sales_Man_Id");
                }
            }
        }

        public string Sales_Man_Inv_Chq_Aprv_Chq_Date
        {
            get
            {
                return this._SalesManInvChqAprvChqDate;
            }
            set
            {
                // String != compares contents, not references, so an equal string built elsewhere
                // raises no events, but null and the empty string count as different values.
                if (this._SalesManInvChqAprvChqDate != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManInvChqAprvChqDate = value;
                    this.SendPropertyChanged("Sales_Man_Inv_Chq_Aprv_Chq_Date");
                }
            }
        }

        public string Sales_Man_Inv_Chq_Aprv_Chq_Num
        {
            get
            {
                return this._SalesManInvChqAprvChqNum;
            }
            set
            {
                if (this._SalesManInvChqAprvChqNum != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManInvChqAprvChqNum = value;
                    this.SendPropertyChanged("Sales_Man_Inv_Chq_Aprv_Chq_Num");
                }
            }
        }

        public string Sales_Man_Inv_Chq_Aprv_Date
        {
            get
            {
                return this._SalesManInvChqAprvDate;
            }
            set
            {
                if (this._SalesManInvChqAprvDate != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManInvChqAprvDate = value;
                    this.SendPropertyChanged("Sales_Man_Inv_Chq_Aprv_Date");
                }
            }
        }

        public decimal? Sales_Man_Inv_Chq_Aprv_Id
        {
            get
            {
                return this._SalesManInvChqAprvId;
            }
            set
            {
                if (this._SalesManInvChqAprvId != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManInvChqAprvId = value;
                    this.SendPropertyChanged("Sales_Man_Inv_Chq_Aprv_Id");
                }
            }
        }

        public string Sales_Man_Inv_Chq_Aprv_Vchr_Num
        {
            get
            {
                return this._SalesManInvChqAprvVchrNum;
            }
            set
            {
                if (this._SalesManInvChqAprvVchrNum != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManInvChqAprvVchrNum = value;
                    this.SendPropertyChanged("Sales_Man_Inv_Chq_Aprv_Vchr_Num");
                }
            }
        }

        #region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Protected and virtual so a subclass can alter or suppress the changing notification; the
        /// setters call it only after their own equality test passes.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {

            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The name comes from a literal in each setter, so renaming a property without editing
        /// that literal leaves listeners waiting on the old name. A fresh args object is built on
        /// each call, unlike the shared changing args.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    }
}
