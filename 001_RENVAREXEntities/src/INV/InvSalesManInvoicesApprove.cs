/*
 * Holds one invoice-approval record for a sales man, with a creation date, an approval date, a
 * voucher number, a voucher type and two ids. Every property follows the same path: an equality
 * test, then PropertyChanging, then the field write, then PropertyChanged carrying the property
 * name. Callers observe edits only through these two events, and assigning the value already held
 * is silent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvSalesManInvoicesApprove : INotifyPropertyChanged
    {
        /// <summary>
        /// One static instance is reused for every changing notification from every object of this
        /// type, and its property name is always empty.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Dates here are strings, so ordering or validity is never checked, and a comparison only
        /// tests whether the text is equal.
        /// </summary>
        private string _CreationDate;
        private string _SalesManAprvInvVchrNum;
        private decimal? _SalesManId;
        private string _SalesManInvAprvDate;
        private decimal? _SalesManInvAprvId;
        private decimal? _VchrTypeId;

        public string Creation_Date
        {
            get
            {
                return this._CreationDate;
            }
            set
            {
                if (this._CreationDate != value)
                {
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        public string Sales_Man_Aprv_Inv_Vchr_Num
        {
            get
            {
                return this._SalesManAprvInvVchrNum;
            }
            set
            {
                if (this._SalesManAprvInvVchrNum != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManAprvInvVchrNum = value;
                    this.SendPropertyChanged("Sales_Man_Aprv_Inv_Vchr_Num");
                }
            }
        }

        public decimal? Sales_Man_Id
        {
            get
            {
                return this._SalesManId;
            }
            set
            {
                // Example: with a stored null, assigning 12 raises both events; assigning 12 again
                // fails this test and raises neither. Setting null back from 12 counts as a
                // change.
                if (this._SalesManId != value)
                {
                    // Called before the field changes so that handlers can capture the outgoing
                    // value.
                    this.SendPropertyChanging();
                    this._SalesManId = value;
                    this.SendPropertyChanged("Sales_Man_Id");
                }
            }
        }

        public string Sales_Man_Inv_Aprv_Date
        {
            get
            {
                return this._SalesManInvAprvDate;
            }
            set
            {
                // Equal text in a different string instance is treated as unchanged, because != on
                // strings compares characters.
                if (this._SalesManInvAprvDate != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManInvAprvDate = value;
                    this.SendPropertyChanged("Sales_Man_Inv_Aprv_Date");
                }
            }
        }

        public decimal? Sales_Man_Inv_Aprv_Id
        {
            get
            {
                return this._SalesManInvAprvId;
            }
            set
            {
                if (this._SalesManInvAprvId != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManInvAprvId = value;
                    this.SendPropertyChanged("Sales_Man_Inv_Aprv_Id");
                }
            }
        }

        public decimal? Vchr_Type_Id
        {
            get
            {
                return this._VchrTypeId;
            }
            set
            {
                if (this._VchrTypeId != value)
                {
                    this.SendPropertyChanging();
                    this._VchrTypeId = value;
                    this.SendPropertyChanged("Vchr_Type_Id");
                }
            }
        }

        #region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Skips raising the event when no handler is attached; otherwise it passes this object and
        /// the shared empty-name args.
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
        /// Builds a new PropertyChangedEventArgs on each call, tagged with the literal name each
        /// setter passes in.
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
