/*
 * Holds one note: its own id Mnt_Note_Id, the Mnt_Id it is attached to, the note text and a
 * creation date kept as a string. Each of the four setters ignores a value equal to the stored
 * one; otherwise it raises PropertyChanging with a shared empty-name argument, writes the field,
 * then raises PropertyChanged with the property's name. No getter applies a default, so null
 * fields are returned as null.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.MNT
{
    public class MntMaintenanceNote : INotifyPropertyChanged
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

        private Nullable<decimal> _MntId;
        public Nullable<decimal> Mnt_Id
        {
            get
            {
                return _MntId;
            }
            set
            {
                // Nothing here checks Mnt_Id against any other record; any id, or null, is stored
                // and reported as given.
                if (_MntId != value)
                {
                    this.SendPropertyChanging();
                    _MntId = value;
                    this.SendPropertyChanged("Mnt_Id");
                }
            }
        }

        private string _MntNote;
        public string Mnt_Note
        {
            get
            {
                return _MntNote;
            }
            set
            {
                if (_MntNote != value)
                {
                    this.SendPropertyChanging();
                    _MntNote = value;
                    this.SendPropertyChanged("Mnt_Note");
                }
            }
        }

        private Nullable<decimal> _MntNoteId;
        public Nullable<decimal> Mnt_Note_Id
        {
            get
            {
                return _MntNoteId;
            }
            set
            {
                if (_MntNoteId != value)
                {
                    this.SendPropertyChanging();
                    _MntNoteId = value;
                    this.SendPropertyChanged("Mnt_Note_Id");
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
                // The same static args object goes out on every call, so a handler cannot use its
                // PropertyName to tell the four properties apart.
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(string propertyname)
        {
            if (PropertyChanged != null)
            {
                // Handlers run synchronously on the setter's thread and finish before the setter
                // returns.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion NotifyPropertyChanging members
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    }
}
