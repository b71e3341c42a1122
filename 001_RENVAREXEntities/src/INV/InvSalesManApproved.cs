/*
 * Holds one salesman approval record and reports edits to listeners. Each setter compares the
 * incoming value with its backing field and returns quietly when they are equal. Otherwise it
 * raises PropertyChanging, stores the value, then raises PropertyChanged with that property's
 * name. Status gives typed access to the same integer field that Approved_Status stores, so the
 * two properties always read and write one value.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.INV
{
    public class InvSalesManApproved : INotifyPropertyChanged
    {

        #region "Changes"

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every setter raises PropertyChanging with this single shared instance, created once for
        /// the class. The name it carries is therefore the same whichever property is about to
        /// change, and handlers cannot tell the properties apart from it.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Setters call this before assigning the backing field, so a handler reading the object
        /// here still sees the old value. With no subscribers it does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Setters call this after assigning, so handlers read the new value. Each setter passes
        /// its own public property name as a string literal, so renaming a property means changing
        /// that literal too.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion

        #region "Properties"

        

        private string _ApprovedKey;        
        public string Approved_Key
        {
            get
            {
                return this._ApprovedKey;
            }
            set
            {
                // String inequality compares content here. Assigning a different string instance
                // with equal text raises no events, while changing null to an empty string does
                // raise both.
                if ((this._ApprovedKey != value))
                {
                    this.SendPropertyChanging();
                    this._ApprovedKey = value;
                    this.SendPropertyChanged("Approved_Key");
                }
            }
        }      
        private string _ApprovedNoteIn;        
        public string Approved_Note_In
        {
            get
            {
                return this._ApprovedNoteIn;
            }
            set
            {
                if ((this._ApprovedNoteIn != value))
                {
                    this.SendPropertyChanging();
                    this._ApprovedNoteIn = value;
                    this.SendPropertyChanged("Approved_Note_In");
                }
            }
        }        
        private string _ApprovedNoteOut;        
        public string Approved_Note_Out
        {
            get
            {
                return this._ApprovedNoteOut;
            }
            set
            {
                if ((this._ApprovedNoteOut != value))
                {
                    this.SendPropertyChanging();
                    this._ApprovedNoteOut = value;
                    this.SendPropertyChanged("Approved_Note_Out");
                }
            }
        }        
        private string _VchrNum;        
        public string Vchr_Num
        {
            get
            {
                return this._VchrNum;
            }
            set
            {
                if ((this._VchrNum != value))
                {
                    this.SendPropertyChanging();
                    this._VchrNum = value;
                    this.SendPropertyChanged("Vchr_Num");
                }
            }
        }
        /// <summary>
        /// Like the other decimal? properties, this starts as null until a value is assigned.
        /// </summary>
        private Nullable<decimal> _VchrTypeId;        
        public Nullable<decimal> Vchr_Type_Id
        {
            get
            {
                return this._VchrTypeId;
            }
            set
            {
                // The lifted != treats two nulls as equal and null as different from 0, so going
                // from null to 0 raises both events. Going from 5m to 5.00m compares equal and is
                // skipped, so the stored value keeps its original scale.
                if ((this._VchrTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._VchrTypeId = value;
                    this.SendPropertyChanged("Vchr_Type_Id");
                }
            }
        }
        private string _VchrDate;        
        public string Vchr_Date
        {
            get
            {
                return this._VchrDate;
            }
            set
            {
                if ((this._VchrDate != value))
                {
                    this.SendPropertyChanging();
                    this._VchrDate = value;
                    this.SendPropertyChanged("Vchr_Date");
                }
            }
        }        
        private Nullable<decimal> _SalesManId;        
        public Nullable<decimal> Sales_Man_Id
        {
            get
            {
                return this._SalesManId;
            }
            set
            {
                if ((this._SalesManId != value))
                {
                    this.SendPropertyChanging();
                    this._SalesManId = value;
                    this.SendPropertyChanged("Sales_Man_Id");
                }
            }
        }        
        private Nullable<decimal> _AccId;        
        public Nullable<decimal> Acc_Id
        {
            get
            {
                return this._AccId;
            }
            set
            {
                if ((this._AccId != value))
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }
        private string _AccNum;       
        public string Acc_Num
        {
            get
            {
                return this._AccNum;
            }
            set
            {
                if ((this._AccNum != value))
                {
                    this.SendPropertyChanging();
                    this._AccNum = value;
                    this.SendPropertyChanged("Acc_Num");
                }
            }
        }
        private string _AccNameA;        
        public string Acc_Name_A
        {
            get
            {
                return this._AccNameA;
            }
            set
            {
                if ((this._AccNameA != value))
                {
                    this.SendPropertyChanging();
                    this._AccNameA = value;
                    this.SendPropertyChanged("Acc_Name_A");
                }
            }
        }        
        private string _AccNameE;        
        public string Acc_Name_E
        {
            get
            {
                return this._AccNameE;
            }
            set
            {
                if ((this._AccNameE != value))
                {
                    this.SendPropertyChanging();
                    this._AccNameE = value;
                    this.SendPropertyChanged("Acc_Name_E");
                }
            }
        }        
        /// <summary>
        /// Defaults to 0, so on a new object Status reads as (ApprovalStatus)0 until something is
        /// assigned.
        /// </summary>
        private int _ApprovedStatus;        
        [Obsolete("Use Status instead")]
        public int Approved_Status
        {
            get
            {
                return this._ApprovedStatus;
            }
            set
            {
                if ((this._ApprovedStatus != value))
                {
                    this.SendPropertyChanging();
                    this._ApprovedStatus = value;
                    this.SendPropertyChanged("Approved_Status");
                }
            }
        }

        /// <summary>
        /// The getter casts the stored integer without any range check, so an int with no matching
        /// ApprovalStatus member comes back as an unnamed enum value. The setter goes through
        /// Approved_Status, so it reuses that setter's equality check and events. As a result,
        /// notifications name "Approved_Status", and no notification is ever raised with the name
        /// "Status".
        /// </summary>
        public ApprovalStatus Status
        {
            get
            {
                return (ApprovalStatus)this.Approved_Status;
            }
            set
            {
                this.Approved_Status = (int)value;
            }
        }

        #endregion


    }
}
