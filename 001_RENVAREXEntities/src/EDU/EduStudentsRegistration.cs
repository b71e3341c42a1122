/*
 * Holds one student registration row: its Std_Rgstr_Id and Std_Rgstr_Num, links to Std_Id, Cls_Id
 * and Acc_Id, and five double amounts for the class amount, the discount percent, the discount
 * total, the extra-fees total and the overall total. Setters notify only on a real change, raising
 * PropertyChanging before the store and PropertyChanged after it. Each amount getter passes its
 * field and 0d to ToolsShare.Nvl, while the identifiers and the number string come back as stored.
 * No amount is computed from another here; each total is whatever was assigned.
 */
using System.ComponentModel;

namespace RENVAREX.Entities.EDU
{
    public class EduStudentsRegistration : INotifyPropertyChanged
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

        private decimal? _ClsId;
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

        private double? _StdRgstrClassAmount;
        public double? Std_Rgstr_Class_Amount
        {
            // Std_Rgstr_Class_Amount is stored independently of the discount and total fields.
            // Changing it does not raise PropertyChanged for Std_Rgstr_Total or for any other
            // amount.
            get { return ToolsShare.Nvl(_StdRgstrClassAmount, 0d); }
            set
            {
                if (_StdRgstrClassAmount != value)
                {
                    SendPropertyChanging();
                    _StdRgstrClassAmount = value;
                    SendPropertyChanged("Std_Rgstr_Class_Amount");
                }
            }
        }

        private double? _StdRgstrDisPercent;
        public double? Std_Rgstr_Dis_Percent
        {
            // The percent is kept as given. Nothing here applies it to the class amount or limits
            // it to a range, so a value such as 150 is stored as is.
            get { return ToolsShare.Nvl(_StdRgstrDisPercent, 0d); }
            set
            {
                if (_StdRgstrDisPercent != value)
                {
                    SendPropertyChanging();
                    _StdRgstrDisPercent = value;
                    SendPropertyChanged("Std_Rgstr_Dis_Percent");
                }
            }
        }

        private double? _StdRgstrDisTotal;
        public double? Std_Rgstr_Dis_Total
        {
            // Std_Rgstr_Dis_Total is not derived from Std_Rgstr_Dis_Percent in this class. Keeping
            // the two consistent falls to whoever assigns them.
            get { return ToolsShare.Nvl(_StdRgstrDisTotal, 0d); }
            set
            {
                if (_StdRgstrDisTotal != value)
                {
                    SendPropertyChanging();
                    _StdRgstrDisTotal = value;
                    SendPropertyChanged("Std_Rgstr_Dis_Total");
                }
            }
        }

        private double? _StdRgstrExtraFeesTotal;
        public double? Std_Rgstr_Extra_Fees_Total
        {
            // As a double?, the extra-fees total is compared exactly in the setter. A value that
            // differs only by rounding, such as 0.1+0.2 against a stored 0.3, therefore counts as
            // a change.
            get { return ToolsShare.Nvl(_StdRgstrExtraFeesTotal, 0d); }
            set
            {
                if (_StdRgstrExtraFeesTotal != value)
                {
                    SendPropertyChanging();
                    _StdRgstrExtraFeesTotal = value;
                    SendPropertyChanged("Std_Rgstr_Extra_Fees_Total");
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

        private string _StdRgstrNum;
        /// <summary>
        /// The registration number is text, compared ordinally, and kept separate from the numeric
        /// Std_Rgstr_Id.
        /// </summary>
        public string Std_Rgstr_Num
        {
            get { return _StdRgstrNum; }
            set
            {
                if (_StdRgstrNum != value)
                {
                    SendPropertyChanging();
                    _StdRgstrNum = value;
                    SendPropertyChanged("Std_Rgstr_Num");
                }
            }
        }

        private double? _StdRgstrTotal;
        public double? Std_Rgstr_Total
        {
            // Std_Rgstr_Total is an assigned figure, not a sum of the fields above. Listeners
            // bound to it refresh only when it is set directly.
            get { return ToolsShare.Nvl(_StdRgstrTotal, 0d); }
            set
            {
                if (_StdRgstrTotal != value)
                {
                    SendPropertyChanging();
                    _StdRgstrTotal = value;
                    SendPropertyChanged("Std_Rgstr_Total");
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
