/*
 * Records one salesman visit: the salesman, an area, a date string, the visit id and a note. Each
 * setter first compares the new value with its field. Only on a change does it raise
 * PropertyChanging, store the value and then raise PropertyChanged with the property's name, in
 * that order. Assigning an equal value raises neither event.
 */
using RENVAREX;

namespace RENVAREX.Entities.INV
{
    public class InvSalesManVisits : System.ComponentModel.INotifyPropertyChanged
    {
        public decimal? Sales_Man_Id
        {
            set
            {
                // With decimal?, != is lifted: null equals null, but null and 0 differ. Setting 0
                // on a fresh object therefore raises both events, and setting 0 again raises none.
                if (_SalesManId != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManId = value;
                    this.SendPropertyChanged("Sales_Man_Id");
                }
            }
            get
            {
                return this._SalesManId;
            }
        }

        public decimal? My_Area_Id
        {
            set
            {
                if (_MyAreaId != value)
                {
                    this.SendPropertyChanging();
                    this._MyAreaId = value;
                    this.SendPropertyChanged("My_Area_Id");
                }
            }
            get
            {
                return this._MyAreaId;
            }
        }


        public string Visit_Date
        {
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // instance counts as no change.
                if (_VisitDate != value)
                {
                    this.SendPropertyChanging();
                    this._VisitDate = value;
                    this.SendPropertyChanged("Visit_Date");
                }
            }
            get
            {
                return this._VisitDate;
            }
        }

        public decimal? Visit_Id
        {
            set
            {
                if (_VisitId != value)
                {
                    this.SendPropertyChanging();
                    this._VisitId = value;
                    this.SendPropertyChanged("Visit_Id");
                }
            }
            get
            {
                return this._VisitId;
            }
        }

        public string Visit_Note
        {
            set
            {
                if (_VisitNote != value)
                {
                    this.SendPropertyChanging();
                    this._VisitNote = value;
                    this.SendPropertyChanged("Visit_Note");
                }
            }
            get
            {
                return this._VisitNote;
            }
        }


        

        private decimal? _SalesManId;

        private decimal? _MyAreaId;

        private string _VisitDate;

        private decimal? _VisitId;

        private string _VisitNote;

        /// <summary>
        /// Every call passes the one shared emptychanging argument, so a handler can't tell which
        /// property is about to change. The null check skips the raise when nothing is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// A new argument object carries the name on each raise. That name must match the public
        /// property name exactly, or bindings keyed on it won't refresh.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Created once and shared by every instance of this class, because its empty property name
        /// never varies.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
    }
}
