/*
 * Holds a Source_Id and a Source_Attach_Id together with names, contact strings, a creation date
 * as text and two integer values as bindable properties, with notification implemented in the
 * class. Each setter compares the new value with its backing field and, only when they differ,
 * raises PropertyChanging, writes the field, then raises PropertyChanged with the property's name.
 * Enabled_Flag and Source_Attach_Num read through ToolsShare.Nvl with 0; every other getter
 * returns its field as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class TrmSourceAttaches : INotifyPropertyChanged
    {
        private string _CreationDate;

        public string Creation_Date
        {
            get { return _CreationDate; }
            set
            {
                // Strings compare by content, so assigning equal text raises nothing. Going from
                // null to an empty string does raise both events.
                if (_CreationDate != value)
                {
                    this.SendPropertyChanging();
                    _CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        private int? _EnabledFlag;

        public int? Enabled_Flag
        {
            // Reads pass the field and 0 to ToolsShare.Nvl, while the setter checks the raw field.
            // Assigning 0 to a flag that was never set therefore still counts as a change and
            // notifies.
            get { return ToolsShare.Nvl(_EnabledFlag, 0); }
            set
            {
                if (_EnabledFlag != value)
                {
                    this.SendPropertyChanging();
                    _EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
            }
        }

        private string _SourceAttachEmail;

        public string Source_Attach_Email
        {
            get { return _SourceAttachEmail; }
            set
            {
                // The e-mail text is stored as given; no format check happens on set.
                if (_SourceAttachEmail != value)
                {
                    this.SendPropertyChanging();
                    _SourceAttachEmail = value;
                    this.SendPropertyChanged("Source_Attach_Email");
                }
            }
        }

        private decimal? _SourceAttachId;

        public decimal? Source_Attach_Id
        {
            get { return _SourceAttachId; }
            set
            {
                // Decimal values compare numerically, so 7 and 7.00 are equal here. The second
                // assignment leaves the first value, scale included, in place.
                if (_SourceAttachId != value)
                {
                    this.SendPropertyChanging();
                    _SourceAttachId = value;
                    this.SendPropertyChanged("Source_Attach_Id");
                }
            }
        }

        private string _SourceAttachNameA;

        public string Source_Attach_Name_A
        {
            get { return _SourceAttachNameA; }
            set
            {
                if (_SourceAttachNameA != value)
                {
                    this.SendPropertyChanging();
                    _SourceAttachNameA = value;
                    this.SendPropertyChanged("Source_Attach_Name_A");
                }
            }
        }

        private string _SourceAttachNameE;

        public string Source_Attach_Name_E
        {
            get { return _SourceAttachNameE; }
            set
            {
                if (_SourceAttachNameE != value)
                {
                    this.SendPropertyChanging();
                    _SourceAttachNameE = value;
                    this.SendPropertyChanged("Source_Attach_Name_E");
                }
            }
        }

        private int? _SourceAttachNum;

        public int? Source_Attach_Num
        {
            // Uses the same Nvl read path as Enabled_Flag. A null stored number and an explicit 0
            // may read alike, but the setter's comparison treats them as distinct.
            get { return ToolsShare.Nvl(_SourceAttachNum, 0); }
            set
            {
                if (_SourceAttachNum != value)
                {
                    this.SendPropertyChanging();
                    _SourceAttachNum = value;
                    this.SendPropertyChanged("Source_Attach_Num");
                }
            }
        }

        private string _SourceAttachPhone1;

        public string Source_Attach_Phone1
        {
            get { return _SourceAttachPhone1; }
            set
            {
                if (_SourceAttachPhone1 != value)
                {
                    this.SendPropertyChanging();
                    _SourceAttachPhone1 = value;
                    this.SendPropertyChanged("Source_Attach_Phone1");
                }
            }
        }

        private string _SourceAttachPhone2;

        public string Source_Attach_Phone2
        {
            get { return _SourceAttachPhone2; }
            set
            {
                if (_SourceAttachPhone2 != value)
                {
                    this.SendPropertyChanging();
                    _SourceAttachPhone2 = value;
                    this.SendPropertyChanged("Source_Attach_Phone2");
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

        /// <summary>
        /// Raises PropertyChanging only when at least one handler is attached, passing the shared
        /// argument whose property name is empty.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Called after the field write, so handlers that read the property see the new value. The
        /// name comes from the literal in the calling setter.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        /// <summary>
        /// Static and shared by all instances, so it is allocated once per type rather than once
        /// per notification.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        #endregion INotifyPropertyChanged Members
    }
}
