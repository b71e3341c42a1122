/*
 * Holds one EduClassesDays record in three groups. Cls_Days_Date, Cls_Days_Day, Cls_Days_Time and
 * Cls_Days_Time_From are plain strings. Cls_Days_Id, Cls_Id, Lsn_Id and Cls_Pay_Days_Id are
 * nullable decimals, and Cls_Days_Inst_Flag is a nullable int. Each setter compares the incoming
 * value with the raw field and, only when they differ, raises PropertyChanging, stores the value,
 * then raises PropertyChanged with the property's name. Only the flag getter goes through
 * ToolsShare.Nvl; every other getter returns its field as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.EDU
{
    public class EduClassesDays : INotifyPropertyChanged
    {
        #region Members

        string _ClsDaysDate;
        string _ClsDaysDay;
        decimal? _ClsDaysId;
        int? _ClsDaysInstFlag;
        string _ClsDaysTime;
        string _ClsDaysTimeFrom;
        decimal? _ClsId;
        decimal? _LsnId;
        decimal? _ClsPayDaysId;
        #endregion

        #region Fields

        /// <summary>
        /// Dates and times are kept as text with no parsing or format check, so "2" and "02" are
        /// different values, and assigning one over the other raises both events.
        /// </summary>
        public string Cls_Days_Date
        {
            get { return _ClsDaysDate; }
            set
            {
                if (_ClsDaysDate != value)
                {
                    SendPropertyChanging();
                    _ClsDaysDate = value;
                    SendPropertyChanged("Cls_Days_Date");
                }
            }
        }

        /// <summary>
        /// Nothing ties Cls_Days_Day to Cls_Days_Date; each is stored independently, and only its
        /// own name is sent.
        /// </summary>
        public string Cls_Days_Day
        {
            get { return _ClsDaysDay; }
            set
            {
                if (_ClsDaysDay != value)
                {
                    SendPropertyChanging();
                    _ClsDaysDay = value;
                    SendPropertyChanged("Cls_Days_Day");
                }
            }
        }

        public decimal? Cls_Days_Id
        {
            get { return _ClsDaysId; }
            set
            {
                if (_ClsDaysId != value)
                {
                    SendPropertyChanging();
                    _ClsDaysId = value;
                    SendPropertyChanged("Cls_Days_Id");
                }
            }
        }

        /// <summary>
        /// The getter uses ToolsShare.Nvl with 0 while the setter compares the raw field, so
        /// assigning 0 over a stored null is treated as a change.
        /// </summary>
        public int? Cls_Days_Inst_Flag
        {
            get { return ToolsShare.Nvl(_ClsDaysInstFlag, 0); }
            set
            {
                if (_ClsDaysInstFlag != value)
                {
                    SendPropertyChanging();
                    _ClsDaysInstFlag = value;
                    SendPropertyChanged("Cls_Days_Inst_Flag");
                }
            }
        }

        public string Cls_Days_Time
        {
            get { return _ClsDaysTime; }
            set
            {
                if (_ClsDaysTime != value)
                {
                    SendPropertyChanging();
                    _ClsDaysTime = value;
                    SendPropertyChanged("Cls_Days_Time");
                }
            }
        }

        /// <summary>
        /// Cls_Days_Time_From and Cls_Days_Time are separate strings; no order between them is
        /// checked or derived.
        /// </summary>
        public string Cls_Days_Time_From
        {
            get { return _ClsDaysTimeFrom; }
            set
            {
                if (_ClsDaysTimeFrom != value)
                {
                    SendPropertyChanging();
                    _ClsDaysTimeFrom = value;
                    SendPropertyChanged("Cls_Days_Time_From");
                }
            }
        }

        /// <summary>
        /// Null equals null under the lifted comparison, so clearing an already-null Cls_Id raises
        /// nothing.
        /// </summary>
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
        
        public decimal? Cls_Pay_Days_Id
        {
            get { return _ClsPayDaysId; }
            set
            {
                if (_ClsPayDaysId != value)
                {
                    SendPropertyChanging();
                    _ClsPayDaysId = value;
                    SendPropertyChanged("Cls_Pay_Days_Id");
                }
            }
        }

        public decimal? Lsn_Id
        {
            get { return _LsnId; }
            set
            {
                if (_LsnId != value)
                {
                    SendPropertyChanging();
                    _LsnId = value;
                    SendPropertyChanged("Lsn_Id");
                }
            }
        }

        #endregion
        #region INotifyPropertyChanging Members

        /// <summary>
        /// Created once for the type and reused for every PropertyChanging notification from any
        /// instance.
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

        /// <summary>
        /// Runs after the store, so PropertyChanged handlers read the new value; each call
        /// allocates its own args to carry the property name.
        /// </summary>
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
