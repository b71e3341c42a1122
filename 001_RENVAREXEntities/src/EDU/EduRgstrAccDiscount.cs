/*
 * Holds one discount row that links Acc_Id, Std_Id and Std_Rgstr_Id under its own Rgstr_Acc_Id,
 * plus a Rgstr_Acc_Dis_Percent value, as properties that notify on change. Every setter skips
 * equal values, including two nulls. Otherwise it raises PropertyChanging before the store and
 * PropertyChanged after it. Only the percent getter passes its field through ToolsShare.Nvl, with
 * 0d as the second argument; the four decimal? identifiers are returned exactly as stored, null
 * included.
 */
using System.ComponentModel;

namespace RENVAREX.Entities.EDU
{
    public class EduRgstrAccDiscount : INotifyPropertyChanged
    {
        #region Properties
        private decimal? _AccId;
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set
            {
                if (_AccId != value)
                {
                    SendPropertyChanging();
                    _AccId = value;
                    SendPropertyChanged("Acc_Id");
                }
            }
        }

        private double? _RgstrAccDisPercent;
        public double? Rgstr_Acc_Dis_Percent
        {
            // The 0d literal keeps the second argument a double to match the double? field. The
            // setter's inequality test still works on the raw field, so going from null to 0d is
            // reported as a change.
            get { return ToolsShare.Nvl(_RgstrAccDisPercent, 0d); }
            set
            {
                if (_RgstrAccDisPercent != value)
                {
                    SendPropertyChanging();
                    _RgstrAccDisPercent = value;
                    SendPropertyChanged("Rgstr_Acc_Dis_Percent");
                }
            }
        }

        private decimal? _RgstrAccId;
        public decimal? Rgstr_Acc_Id
        {
            get { return _RgstrAccId; }
            set
            {
                if (_RgstrAccId != value)
                {
                    SendPropertyChanging();
                    _RgstrAccId = value;
                    SendPropertyChanged("Rgstr_Acc_Id");
                }
            }
        }

        private decimal? _StdId;
        public decimal? Std_Id
        {
            get { return _StdId; }
            set
            {
                if (_StdId != value)
                {
                    SendPropertyChanging();
                    _StdId = value;
                    SendPropertyChanged("Std_Id");
                }
            }
        }

        private decimal? _StdRgstrId;
        public decimal? Std_Rgstr_Id
        {
            get { return _StdRgstrId; }
            set
            {
                if (_StdRgstrId != value)
                {
                    SendPropertyChanging();
                    _StdRgstrId = value;
                    SendPropertyChanged("Std_Rgstr_Id");
                }
            }
        }
        
        #endregion

        #region INotifyPropertyChanging Members
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        public event PropertyChangingEventHandler PropertyChanging;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A new PropertyChangedEventArgs is built on each call and carries the literal passed by
        /// the setter. That literal must stay equal to the property name, or name-based bindings
        /// will not refresh.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    }
}
