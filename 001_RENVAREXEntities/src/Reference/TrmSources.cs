/*
 * Holds a Source_Id with names, contact strings, a creation date as text and two integer values as
 * bindable properties, implementing its own notification rather than using
 * BaseNotifyPropertyChanged. Each setter skips unchanged values; otherwise it raises
 * PropertyChanging, writes the field and raises PropertyChanged with its literal name, in that
 * order. Enabled_Flag and Source_Num read through ToolsShare.Nvl with 0, and the remaining getters
 * return their fields as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class TrmSources : INotifyPropertyChanged
    {
        private string _CreationDate;

        public string Creation_Date
        {
            get { return _CreationDate; }
            set
            {
                // The guard keeps identical reassignments silent. For strings that means equal
                // text, so two separate string objects holding the same characters count as no
                // change.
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
            // The getter goes through ToolsShare.Nvl with 0, yet the setter compares against the
            // raw field. Null and 0 are therefore different stored states, even if they read
            // alike.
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

        /// <summary>
        /// E-mail, fax, phone and web site strings are stored as given, with no trimming or format
        /// check.
        /// </summary>
        private string _SourceEmail;

        public string Source_Email
        {
            get { return _SourceEmail; }
            set
            {
                if (_SourceEmail != value)
                {
                    this.SendPropertyChanging();
                    _SourceEmail = value;
                    this.SendPropertyChanged("Source_Email");
                }
            }
        }

        private string _SourceFax;

        public string Source_Fax
        {
            get { return _SourceFax; }
            set
            {
                if (_SourceFax != value)
                {
                    this.SendPropertyChanging();
                    _SourceFax = value;
                    this.SendPropertyChanged("Source_Fax");
                }
            }
        }

        private decimal? _SourceId;

        public decimal? Source_Id
        {
            get { return _SourceId; }
            set
            {
                // Nullable decimal inequality treats null versus null as equal, null versus any
                // number as different, and 2 versus 2.0 as equal. In that last case the old value
                // is kept.
                if (_SourceId != value)
                {
                    this.SendPropertyChanging();
                    _SourceId = value;
                    this.SendPropertyChanged("Source_Id");
                }
            }
        }

        private string _SourceNameA;

        public string Source_Name_A
        {
            get { return _SourceNameA; }
            set
            {
                if (_SourceNameA != value)
                {
                    this.SendPropertyChanging();
                    _SourceNameA = value;
                    this.SendPropertyChanged("Source_Name_A");
                }
            }
        }

        private string _SourceNameE;

        public string Source_Name_E
        {
            get { return _SourceNameE; }
            set
            {
                if (_SourceNameE != value)
                {
                    this.SendPropertyChanging();
                    _SourceNameE = value;
                    this.SendPropertyChanged("Source_Name_E");
                }
            }
        }

        private int? _SourceNum;

        public int? Source_Num
        {
            // The read path matches Enabled_Flag: callers see the Nvl result, while the stored
            // field can remain null.
            get { return ToolsShare.Nvl(_SourceNum, 0); }
            set
            {
                if (_SourceNum != value)
                {
                    this.SendPropertyChanging();
                    _SourceNum = value;
                    this.SendPropertyChanged("Source_Num");
                }
            }
        }

        private string _SourcePhone1;

        public string Source_Phone1
        {
            get { return _SourcePhone1; }
            set
            {
                if (_SourcePhone1 != value)
                {
                    this.SendPropertyChanging();
                    _SourcePhone1 = value;
                    this.SendPropertyChanged("Source_Phone1");
                }
            }
        }

        private string _SourcePhone2;

        public string Source_Phone2
        {
            get { return _SourcePhone2; }
            set
            {
                if (_SourcePhone2 != value)
                {
                    this.SendPropertyChanging();
                    _SourcePhone2 = value;
                    this.SendPropertyChanged("Source_Phone2");
                }
            }
        }

        private string _SourceWebSite;

        public string Source_Web_Site
        {
            get { return _SourceWebSite; }
            set
            {
                if (_SourceWebSite != value)
                {
                    this.SendPropertyChanging();
                    _SourceWebSite = value;
                    this.SendPropertyChanged("Source_Web_Site");
                }
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Without subscribers the call does nothing. With subscribers, each one receives the
        /// sender and the shared argument with an empty property name.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// A fresh argument is built on every call, so each notification names the property that
        /// the setter passed in.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        /// <summary>
        /// A single static instance is reused for every PropertyChanging raised by any object of
        /// this type.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        #endregion INotifyPropertyChanged Members
    }
}
