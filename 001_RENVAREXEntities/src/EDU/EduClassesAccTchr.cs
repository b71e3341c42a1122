/*
 * Holds one EduClassesAccTchr record of six nullable fields, pairing Cls_Id, Acc_Id and
 * Cls_Acc_Tchr_Id with Cls_Acc_Tchr_Credit, Cls_Acc_Tchr_Debit and Tchr_Acc_Fees_Flag. It raises
 * PropertyChanging before and PropertyChanged after each accepted assignment. A setter stores only
 * when the incoming value differs from the raw backing field. The credit, debit and flag getters
 * return their field through ToolsShare.Nvl with a zero argument, while the decimal ids come back
 * unchanged.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.EDU
{
    public class EduClassesAccTchr : INotifyPropertyChanged
    {
        #region Members

        decimal? _AccId;
        double? _ClsAccTchrCredit;
        double? _ClsAccTchrDebit;
        decimal? _ClsAccTchrId;
        decimal? _ClsId;
        int? _TchrAccFeesFlag;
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

        /// <summary>
        /// Credit and debit are stored independently; nothing here clears one when the other is set
        /// or computes a balance from them.
        /// </summary>
        public double? Cls_Acc_Tchr_Credit
        {
            get { return ToolsShare.Nvl(_ClsAccTchrCredit, 0.0); }
            set
            {
                // A stored NaN compares unequal to a new NaN, so reassigning NaN raises both
                // events every time.
                if (_ClsAccTchrCredit != value)
                {
                    SendPropertyChanging();
                    _ClsAccTchrCredit = value;
                    SendPropertyChanged("Cls_Acc_Tchr_Credit");
                }
            }
        }

        public double? Cls_Acc_Tchr_Debit
        {
            get { return ToolsShare.Nvl(_ClsAccTchrDebit, 0.0); }
            set
            {
                if (_ClsAccTchrDebit != value)
                {
                    SendPropertyChanging();
                    _ClsAccTchrDebit = value;
                    SendPropertyChanged("Cls_Acc_Tchr_Debit");
                }
            }
        }

        public decimal? Cls_Acc_Tchr_Id
        {
            get { return _ClsAccTchrId; }
            set
            {
                if (_ClsAccTchrId != value)
                {
                    SendPropertyChanging();
                    _ClsAccTchrId = value;
                    SendPropertyChanged("Cls_Acc_Tchr_Id");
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

        /// <summary>
        /// Typed int rather than bool, so any integer is accepted; the setter does not restrict it
        /// to 0 or 1.
        /// </summary>
        public int? Tchr_Acc_Fees_Flag
        {
            get { return ToolsShare.Nvl(_TchrAccFeesFlag, 0); }
            set
            {
                // The comparison uses the raw field, not the Nvl result, so assigning 0 over a
                // stored null raises both events.
                if (_TchrAccFeesFlag != value)
                {
                    SendPropertyChanging();
                    _TchrAccFeesFlag = value;
                    SendPropertyChanged("Tchr_Acc_Fees_Flag");
                }
            }
        }

        #endregion
        #region INotifyPropertyChanging Members

        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        public event PropertyChangingEventHandler PropertyChanging;
        #endregion
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
        #region Notification Methods

        /// <summary>
        /// Runs before the field changes, so a PropertyChanging handler reading a property sees the
        /// old value; the shared args it passes are identical for every property.
        /// </summary>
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
