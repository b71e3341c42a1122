/*
 * Carries one lock record as settable properties: strings for dates, times, numbers and
 * descriptions, plus nullable decimal identifiers and one nullable int. Each setter compares
 * against its backing field. Only on a difference does it raise PropertyChanging with a shared
 * empty-named args object, store the value and raise PropertyChanged with the property's name.
 * Lock_Prnt_Locked is the only getter that does not return its field directly; it passes the field
 * and 0 to ToolsShare.Nvl.
 */
namespace RENVAREX.Entities.Shipping
{
    using System.ComponentModel;

    public class LockHistory : INotifyPropertyChanged
    {
        private string _LockBlInfNum;
        /// <summary>
        /// Lock_Date and Lock_Time are separate strings with no parsing or format check; setting
        /// one never touches the other.
        /// </summary>
        private string _LockDate;
        private decimal? _LockId;
        private string _LockMnfstNum;
        private string _LockMnfstOffice;
        private string _LockMnfstVoyageNum;
        /// <summary>
        /// The only int? field; its getter differs from all the others in the class.
        /// </summary>
        private int? _LockPrntLocked;
        private string _LockTime;
        private string _LockYearDescription;
        private decimal? _UserId;
        /// <summary>
        /// One args object shared by all instances; its empty property name means a
        /// PropertyChanging handler cannot tell which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        public string Lock_Bl_Inf_Num
        {
            get
            {
                return this._LockBlInfNum;
            }
            set
            {
                if (this._LockBlInfNum != value)
                {
                    this.SendPropertyChanging();
                    this._LockBlInfNum = value;
                    this.SendPropertyChanged("Lock_Bl_Inf_Num");
                }
            }
        }

        public string Lock_Date
        {
            get
            {
                return this._LockDate;
            }
            set
            {
                if (this._LockDate != value)
                {
                    this.SendPropertyChanging();
                    this._LockDate = value;
                    this.SendPropertyChanged("Lock_Date");
                }
            }
        }

        public decimal? Lock_Id
        {
            get
            {
                return this._LockId;
            }
            set
            {
                if (this._LockId != value)
                {
                    this.SendPropertyChanging();
                    this._LockId = value;
                    this.SendPropertyChanged("Lock_Id");
                }
            }
        }

        public string Lock_Mnfst_Num
        {
            get
            {
                return this._LockMnfstNum;
            }
            set
            {
                if (this._LockMnfstNum != value)
                {
                    this.SendPropertyChanging();
                    this._LockMnfstNum = value;
                    this.SendPropertyChanged("Lock_Mnfst_Num");
                }
            }
        }

        public string Lock_Mnfst_Office
        {
            get
            {
                return this._LockMnfstOffice;
            }
            set
            {
                if (this._LockMnfstOffice != value)
                {
                    this.SendPropertyChanging();
                    this._LockMnfstOffice = value;
                    this.SendPropertyChanged("Lock_Mnfst_Office");
                }
            }
        }

        public string Lock_Mnfst_Voyage_Num
        {
            get
            {
                return this._LockMnfstVoyageNum;
            }
            set
            {
                if (this._LockMnfstVoyageNum != value)
                {
                    this.SendPropertyChanging();
                    this._LockMnfstVoyageNum = value;
                    this.SendPropertyChanged("Lock_Mnfst_Voyage_Num");
                }
            }
        }

        public int? Lock_Prnt_Locked
        {
            get
            {
                // Returns ToolsShare.Nvl(field, 0) instead of the raw field, while the setter
                // below tests the raw field. The change check therefore never sees what the getter
                // hands out.
                return ToolsShare.Nvl(this._LockPrntLocked, 0);
            }
            set
            {
                // Compares the raw field, not the getter's result. With the field null, assigning
                // null raises nothing, whatever the getter reported.
                if (this._LockPrntLocked != value)
                {
                    this.SendPropertyChanging();
                    this._LockPrntLocked = value;
                    this.SendPropertyChanged("Lock_Prnt_Locked");
                }
            }
        }

        public string Lock_Time
        {
            get
            {
                return this._LockTime;
            }
            set
            {
                if (this._LockTime != value)
                {
                    this.SendPropertyChanging();
                    this._LockTime = value;
                    this.SendPropertyChanged("Lock_Time");
                }
            }
        }

        public string Lock_Year_Description
        {
            get
            {
                return this._LockYearDescription;
            }
            set
            {
                if (this._LockYearDescription != value)
                {
                    this.SendPropertyChanging();
                    this._LockYearDescription = value;
                    this.SendPropertyChanged("Lock_Year_Description");
                }
            }
        }

        public decimal? User_Id
        {
            get
            {
                return this._UserId;
            }
            set
            {
                if (this._UserId != value)
                {
                    this.SendPropertyChanging();
                    this._UserId = value;
                    this.SendPropertyChanged("User_Id");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Creates new args per call with the given name, and skips the call when no handler is
        /// attached.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        /// <summary>
        /// Uses the shared args, so every Changing event from this class looks alike; with no
        /// subscriber nothing runs.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
    }
}
