/*
 * Holds one department record as bindable properties. Each setter compares the incoming value with
 * its backing field, and only on a real change raises PropertyChanging, stores the value, then
 * raises PropertyChanged with the property's name. The two protected Send methods are the only
 * places the events fire. Only Enabled_Flag routes its read through ToolsShare.Nvl.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class InvDepartment : INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Built once and shared by every instance and every property. A changing handler therefore
        /// cannot learn from these args which property is about to change, only that the sender is
        /// changing.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Non-nullable, so a new instance reads 0 here until it is set.
        /// </summary>
        private decimal _DepartId;

        private string _DepartNameA;

        private string _DepartNameE;

        private string _DepartNum;

        private int? _EnabledFlag;

        public decimal Depart_Id
        {
            get
            {
                return _DepartId;
            }
            set
            {
                // Decimal equality compares numeric value, so setting 5.0m over 5m counts as no
                // change and raises no events.
                if ((_DepartId != value))
                {
                    this.SendPropertyChanging();
                    this._DepartId = value;
                    this.SendPropertyChanged("Depart_Id");
                }
            }
        }

        public string Depart_Name_A
        {
            get
            {
                return _DepartNameA;
            }
            set
            {
                if ((_DepartNameA != value))
                {
                    this.SendPropertyChanging();
                    this._DepartNameA = value;
                    this.SendPropertyChanged("Depart_Name_A");
                }
            }
        }

        public string Depart_Name_E
        {
            get
            {
                return _DepartNameE;
            }
            set
            {
                if ((_DepartNameE != value))
                {
                    this.SendPropertyChanging();
                    this._DepartNameE = value;
                    this.SendPropertyChanged("Depart_Name_E");
                }
            }
        }

        public string Depart_Num
        {
            get
            {
                return _DepartNum;
            }
            set
            {
                if ((_DepartNum != value))
                {
                    this.SendPropertyChanging();
                    this._DepartNum = value;
                    this.SendPropertyChanged("Depart_Num");
                }
            }
        }

        public int? Enabled_Flag
        {
            get {
                // The setter below compares against the raw field, not against this result.
                // Storing 0 over a null field therefore still counts as a change and raises both
                // events.
                return ToolsShare.Nvl(_EnabledFlag, 0); 
                
            }
            set
            {
                if ((_EnabledFlag != value))
                {
                    this.SendPropertyChanging();
                    this._EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
            }
        }

 

        protected virtual void SendPropertyChanging()
        {
            // With no handler attached, the call does nothing. The args are never rebuilt per
            // call.
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                // Unlike the changing side, a fresh args object is made per call and names the
                // exact property that was just stored.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
