/*
 * Holds four nullable decimal identifiers, including Source_Id and Source_Attach_Id, names that
 * also appear as properties of TrmSources and TrmSourceAttaches. The class raises its own change
 * events. Each setter, only when the new value differs from the field, raises PropertyChanging,
 * stores the value and then raises PropertyChanged naming the property.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class TrmPermSources : INotifyPropertyChanged
    {
        private decimal? _LogUserId;

        public decimal? Log_User_Id
        {
            get { return _LogUserId; }
            set
            {
                // No getter here substitutes a default, so an unset identifier reads as null.
                // Comparisons use lifted nullable semantics: going from null to 3 is a change, and
                // null to null is not.
                if (_LogUserId != value)
                {
                    this.SendPropertyChanging();
                    _LogUserId = value;
                    this.SendPropertyChanged("Log_User_Id");
                }
            }
        }

        private decimal? _PermSourceId;

        public decimal? Perm_Source_Id
        {
            get { return _PermSourceId; }
            set
            {
                if (_PermSourceId != value)
                {
                    this.SendPropertyChanging();
                    _PermSourceId = value;
                    this.SendPropertyChanged("Perm_Source_Id");
                }
            }
        }

        private decimal? _SourceAttachId;

        public decimal? Source_Attach_Id
        {
            get { return _SourceAttachId; }
            set
            {
                if (_SourceAttachId != value)
                {
                    this.SendPropertyChanging();
                    _SourceAttachId = value;
                    this.SendPropertyChanged("Source_Attach_Id");
                }
            }
        }

        private decimal? _SourceId;

        public decimal? Source_Id
        {
            get { return _SourceId; }
            set
            {
                if (_SourceId != value)
                {
                    this.SendPropertyChanging();
                    _SourceId = value;
                    this.SendPropertyChanged("Source_Id");
                }
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Skipped when nothing has subscribed. The argument passed is the shared
                // empty-name instance, not one that names the property.
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                // A new argument is created on each call, so each notification carries its own
                // property name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        /// <summary>
        /// Created once for the type and shared across instances.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        #endregion INotifyPropertyChanged Members
    }
}
