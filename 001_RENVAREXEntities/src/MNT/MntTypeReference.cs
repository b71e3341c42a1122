/*
 * Holds one reference entry: an id, two names (the _A and _E variants), a number, a period, an
 * enabled flag and a creation date string. Setters raise PropertyChanging, write the field and
 * raise PropertyChanged only when the value differs from what is stored. Enabled_Flag and
 * Mnt_Type_Ref_Num read through ToolsShare.Nvl with 0, while Mnt_Type_Ref_Period and the id return
 * the raw nullable field, so a missing period comes back as null rather than as a default.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.MNT
{
    public class MntTypeReference : INotifyPropertyChanged
    {  
        private string _CreationDate;
        public string Creation_Date
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                if (_CreationDate != value)
                {
                    this.SendPropertyChanging();
                    _CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        private Nullable<int> _EnabledFlag;
        public Nullable<int> Enabled_Flag
        {
            get
            {
                // Callers see the Nvl result, not the field; code that tests the flag should read
                // it through this getter so a null field is treated the same way everywhere.
                return ToolsShare.Nvl(_EnabledFlag, 0);
            }
            set
            {
                // The comparison is on the raw field: with _EnabledFlag null, assigning 0 notifies
                // and stores 0, after which a second 0 sends nothing.
                if (_EnabledFlag != value)
                {
                    this.SendPropertyChanging();
                    _EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
            }
        }

        private Nullable<decimal> _MntTypeRefId;
        public Nullable<decimal> Mnt_Type_Ref_Id
        {
            get
            {
                return _MntTypeRefId;
            }
            set
            {
                if (_MntTypeRefId != value)
                {
                    this.SendPropertyChanging();
                    _MntTypeRefId = value;
                    this.SendPropertyChanged("Mnt_Type_Ref_Id");
                }
            }
        }

        private string _MntTypeRefNameA;
        public string Mnt_Type_Ref_Name_A
        {
            get
            {
                return _MntTypeRefNameA;
            }
            set
            {
                if (_MntTypeRefNameA != value)
                {
                    this.SendPropertyChanging();
                    _MntTypeRefNameA = value;
                    this.SendPropertyChanged("Mnt_Type_Ref_Name_A");
                }
            }
        }

        private string _MntTypeRefNameE;
        public string Mnt_Type_Ref_Name_E
        {
            get
            {
                return _MntTypeRefNameE;
            }
            set
            {
                if (_MntTypeRefNameE != value)
                {
                    this.SendPropertyChanging();
                    _MntTypeRefNameE = value;
                    this.SendPropertyChanged("Mnt_Type_Ref_Name_E");
                }
            }
        }

        private Nullable<int> _MntTypeRefNum;
        public Nullable<int> Mnt_Type_Ref_Num
        {
            get
            {
                return ToolsShare.Nvl(_MntTypeRefNum, 0);
            }
            set
            {
                if (_MntTypeRefNum != value)
                {
                    this.SendPropertyChanging();
                    _MntTypeRefNum = value;
                    this.SendPropertyChanged("Mnt_Type_Ref_Num");
                }
            }
        }

        private Nullable<decimal> _MntTypeRefPeriod;
        public Nullable<decimal> Mnt_Type_Ref_Period
        {
            get
            {
                // No default is applied here, so a null period stays null for callers, and lifted
                // arithmetic on it yields null too, for example null + 3 gives null.
                return _MntTypeRefPeriod;
            }
            set
            {
                if (_MntTypeRefPeriod != value)
                {
                    this.SendPropertyChanging();
                    _MntTypeRefPeriod = value;
                    this.SendPropertyChanged("Mnt_Type_Ref_Period");
                }
            }
        }
        
        #region NotifyPropertyChanged members
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                // Shared empty-name args: a PropertyChanging handler cannot tell which of the
                // seven properties is changing.
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(string propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion NotifyPropertyChanging members
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    }
}
