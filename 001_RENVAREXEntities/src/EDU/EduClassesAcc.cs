/*
 * Holds one EduClassesAcc record of four nullable fields: Acc_Id, Cls_Acc_Id, Cls_Acc_Percentage
 * and Cls_Id. Edits are reported with the same compare, PropertyChanging, store, PropertyChanged
 * sequence as EduClasses, and a setter stays silent when the incoming value equals the raw field.
 * Only Cls_Acc_Percentage goes through ToolsShare.Nvl, with 0.0; the three decimal ids return
 * their fields unchanged.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.EDU
{
    public class EduClassesAcc : INotifyPropertyChanged
    {
        #region Members

        decimal? _AccId;
        decimal? _ClsAccId;
        double? _ClsAccPercentage;
        decimal? _ClsId;
        #endregion

        #region Fields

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

        public decimal? Cls_Acc_Id
        {
            get { return _ClsAccId; }
            set
            {
                if (_ClsAccId != value)
                {
                    SendPropertyChanging();
                    _ClsAccId = value;
                    SendPropertyChanged("Cls_Acc_Id");
                }
            }
        }

        /// <summary>
        /// Any double is stored, including negative values or values above 100; nothing limits the
        /// range.
        /// </summary>
        public double? Cls_Acc_Percentage
        {
            // The getter hands out the Nvl result while the setter compares the raw field, so
            // assigning 0.0 over a stored null still raises both events.
            get { return ToolsShare.Nvl(_ClsAccPercentage, 0.0); }
            set
            {
                if (_ClsAccPercentage != value)
                {
                    SendPropertyChanging();
                    _ClsAccPercentage = value;
                    SendPropertyChanged("Cls_Acc_Percentage");
                }
            }
        }

        public decimal? Cls_Id
        {
            get { return _ClsId; }
            set
            {
                if (_ClsId != value)
                {
                    SendPropertyChanging();
                    _ClsId = value;
                    SendPropertyChanged("Cls_Id");
                }
            }
        }

        #endregion
        #region INotifyPropertyChanging Members

        /// <summary>
        /// One args object shared by all instances and properties, passed by every
        /// SendPropertyChanging call.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        public event PropertyChangingEventHandler PropertyChanging;
        #endregion
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
        #region Notification Methods

        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    }
}
