/*
 * Holds one teacher account entry: account id, credit and debit amounts, entry id and teacher id.
 * Each setter compares the new value with the stored field and, only when they differ, raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property name, so
 * assigning an equal value is silent. The two amount getters pass the stored value through
 * ToolsShare.Nvl with 0d, which the other getters do not.
 */
using System;
using System.ComponentModel;
///بيانات حسابات اساتذة الاكاديمية
namespace RENVAREX.Entities.EDU
{
    public class EduTeachersAcc : INotifyPropertyChanged
    {
        private decimal? _AccId;
        /// ملف الحسابات
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set
            {
                // For decimal? the lifted != treats null and null as equal, while null against 0
                // counts as a change.
                if (_AccId != value)
                {
                    this.SendPropertyChanging();
                    _AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }
        private double? _TchrAccCredit;
        ///انتساب مبلغ
        public double? Tchr_Acc_Credit
        {
            // The setter's comparison uses the raw field, not this getter's Nvl result, so the two
            // can differ when the field holds null.
            get { return ToolsShare.Nvl(_TchrAccCredit, 0d); }
            set
            {
                if (_TchrAccCredit != value)
                {
                    this.SendPropertyChanging();
                    _TchrAccCredit = value;
                    this.SendPropertyChanged("Tchr_Acc_Credit");
                }
            }
        }
        private double? _TchrAccDebit;
        ///استقطاع مبلغ
        public double? Tchr_Acc_Debit
        {
            get { return ToolsShare.Nvl(_TchrAccDebit, 0d); }
            set
            {
                if (_TchrAccDebit != value)
                {
                    this.SendPropertyChanging();
                    _TchrAccDebit = value;
                    this.SendPropertyChanged("Tchr_Acc_Debit");
                }
            }
        }
        private decimal? _TchrAccId;
        /// سجل عمليات حسابات الاساتذة
        public decimal? Tchr_Acc_Id
        {
            get { return _TchrAccId; }
            set
            {
                if (_TchrAccId != value)
                {
                    this.SendPropertyChanging();
                    _TchrAccId = value;
                    this.SendPropertyChanged("Tchr_Acc_Id");
                }
            }
        }
        private decimal? _TchrId;
        /// بيانات الاستاذ
        public decimal? Tchr_Id
        {
            get { return _TchrId; }
            set
            {
                if (_TchrId != value)
                {
                    this.SendPropertyChanging();
                    _TchrId = value;
                    this.SendPropertyChanged("Tchr_Id");
                }
            }
        }

        #region Notification Events Region
        /// <summary>
        /// Occurs when a property value is changing.
        /// </summary>
        
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// One shared static instance with an empty property name serves every PropertyChanging
        /// event, so listeners cannot tell from it which property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Occurs when a property value has changed.
        /// </summary>
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before a property value changes.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // Virtual, so a subclass can change or suppress the event sent before each assignment.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Called after a property value has changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new PropertyChangedEventArgs is built per call, carrying the literal name
                // passed by the setter; a misspelled name would notify the wrong property.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
