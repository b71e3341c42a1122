/*
 * Carries the cheque and voucher details of one approval. The ids are decimal?, and the cheque and
 * voucher numbers, their dates and a note are all strings. A setter raises PropertyChanging,
 * writes the field, and raises PropertyChanged with the property name, and does so only when the
 * new value differs from the stored one. No getter here substitutes a default, so a stored null
 * reaches the caller unchanged. Because numbers and dates are text, their change tests are string
 * comparisons, not numeric or date comparisons.
 */
using System;
using System.ComponentModel;


namespace RENVAREX.Entities.Reference
{
    public class GenApprovals : INotifyPropertyChanged
    {
        private string _ApprovChqDueDate;
        /// <summary>
        /// The due date is stored as raw text with no parsing or format check, so differently
        /// formatted text for the same day counts as a new value and raises events.
        /// </summary>
        public string Approv_Chq_Due_Date
        {
            get { return this._ApprovChqDueDate; }
            set
            {
                if ((this._ApprovChqDueDate != value))
                {
                    this.SendPropertyChanging();
                    this._ApprovChqDueDate = value;
                    this.SendPropertyChanged("Approv_Chq_Due_Date");
                }
            }
        }

        private string _ApprovChqNum;
        /// <summary>
        /// The cheque number is a string, so leading zeros survive, and "007" and "7" are different
        /// values that each raise events when assigned over the other.
        /// </summary>
        public string Approv_Chq_Num
        {
            get { return this._ApprovChqNum; }
            set
            {
                if ((this._ApprovChqNum != value))
                {
                    this.SendPropertyChanging();
                    this._ApprovChqNum = value;
                    this.SendPropertyChanged("Approv_Chq_Num");
                }
            }
        }

        private decimal? _ApprovId;
        /// <summary>
        /// decimal? equality ignores scale, so assigning 4.00 over 4 fires no events and keeps 4.
        /// </summary>
        public decimal? Approv_Id
        {
            get { return this._ApprovId; }
            set
            {
                if ((this._ApprovId != value))
                {
                    this.SendPropertyChanging();
                    this._ApprovId = value;
                    this.SendPropertyChanged("Approv_Id");
                }
            }
        }

        private string _ApprovNote;
        /// <summary>
        /// Any text, including an empty string, is accepted; replacing null with an empty string
        /// counts as a change.
        /// </summary>
        public string Approv_Note
        {
            get { return this._ApprovNote; }
            set
            {
                if ((this._ApprovNote != value))
                {
                    this.SendPropertyChanging();
                    this._ApprovNote = value;
                    this.SendPropertyChanged("Approv_Note");
                }
            }
        }

        private string _ApprovVchrDate;
        public string Approv_Vchr_Date
        {
            get { return this._ApprovVchrDate; }
            set
            {
                if ((this._ApprovVchrDate != value))
                {
                    this.SendPropertyChanging();
                    this._ApprovVchrDate = value;
                    this.SendPropertyChanged("Approv_Vchr_Date");
                }
            }
        }

        private string _ApprovVchrNum;
        /// <summary>
        /// Held as text like the cheque number, so "0012" over "12" is a change, while equal text
        /// in a new string object is not.
        /// </summary>
        public string Approv_Vchr_Num
        {
            get { return this._ApprovVchrNum; }
            set
            {
                if ((this._ApprovVchrNum != value))
                {
                    this.SendPropertyChanging();
                    this._ApprovVchrNum = value;
                    this.SendPropertyChanged("Approv_Vchr_Num");
                }
            }
        }

        private decimal? _VchrTypeId;
        /// <summary>
        /// Compared by numeric value only: null over null, or 3.0 over 3, raises nothing.
        /// </summary>
        public decimal? Vchr_Type_Id
        {
            get { return this._VchrTypeId; }
            set
            {
                if ((this._VchrTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._VchrTypeId = value;
                    this.SendPropertyChanged("Vchr_Type_Id");
                }
            }
        }
        #region iNotifyPropertyChanging
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Static and shared by every GenApprovals instance, with an empty property name.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// Runs before each field write, so a handler reading the object still sees the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptychanging);
            }
        }
        #endregion

        #region iNotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                // The setter's literal name goes into the args, and it must match the property
                // name for name-filtered listeners.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion


    }


}
