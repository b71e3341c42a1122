/*
 * Holds a nullable decimal Unt_Id, two description strings, a code string and an integer flag as
 * bindable properties. The class raises PropertyChanging and PropertyChanged itself around each
 * actual change. Only Enabled_Flag reads through ToolsShare.Nvl with 0; the rest return their
 * fields unchanged.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class Units : INotifyPropertyChanged
    {
        private int? _EnabledFlag;

        public int? Enabled_Flag
        {
            // The setter below compares against the raw field, not this getter's result. Storing 0
            // over a null field is therefore a change and raises both events.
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

        private string _UntCode;

        public string Unt_Code
        {
            get { return _UntCode; }
            set
            {
                // Equal text is ignored, while going from null to an empty string counts as a
                // change.
                if (_UntCode != value)
                {
                    this.SendPropertyChanging();
                    _UntCode = value;
                    this.SendPropertyChanged("Unt_Code");
                }
            }
        }

        private string _UntDesc;

        public string Unt_Desc
        {
            get { return _UntDesc; }
            set
            {
                if (_UntDesc != value)
                {
                    this.SendPropertyChanging();
                    _UntDesc = value;
                    this.SendPropertyChanged("Unt_Desc");
                }
            }
        }

        private string _UntDesc2;

        public string Unt_Desc_2
        {
            get { return _UntDesc2; }
            set
            {
                if (_UntDesc2 != value)
                {
                    this.SendPropertyChanging();
                    _UntDesc2 = value;
                    this.SendPropertyChanged("Unt_Desc_2");
                }
            }
        }

        private decimal? _UntId;

        public decimal? Unt_Id
        {
            get { return _UntId; }
            set
            {
                // 1 and 1.0 compare equal, so the second assignment keeps the first value and
                // raises nothing.
                if (_UntId != value)
                {
                    this.SendPropertyChanging();
                    _UntId = value;
                    this.SendPropertyChanged("Unt_Id");
                }
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before the field write, so handlers that read Unt_Code or any other property
        /// still get the outgoing value. The argument carries no property name.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        /// <summary>
        /// Static, so it is created once for the type and shared by every instance and call.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        #endregion INotifyPropertyChanged Members
    }
}
