/*
 * Holds one insurance record as a set of properties whose setters report changes to listeners.
 * Each setter compares the incoming value with its backing field and, only when they differ,
 * raises PropertyChanging, stores the value, then raises PropertyChanged with the property's name,
 * so assigning an equal value stays silent. The two percentage getters return their field passed
 * through ToolsShare.Nvl with 0d, while their setters compare against the raw field.
 */
namespace RENVAREX.Entities.INV
{
    using System;
    using System.ComponentModel;
    public class InvInsurances : INotifyPropertyChanged
    {
        #region Numeric Fields

        /// <summary>
        /// Nullable, so an unset value is null; != between nullables treats two nulls as equal and
        /// null against any number as different.
        /// </summary>
        private Nullable<decimal> _AccId;
        /// <summary>
        /// Non-nullable, so a new instance reports 0 for Insrnc_Id until it is set.
        /// </summary>
        private decimal _InsrncId;

        #endregion Numeric Fields

        #region String Fields

        private string _InsrncNameA;
        private string _InsrncNameE;
        private string _InsrncNum;

        #endregion String Fields

        #region Nullable Fields

        private Nullable<double> _InsrncDisPercent;
        private Nullable<double> _InsrncIncomeTaxPercent;
        public Nullable<decimal> Acc_Id
        {
            get
            {
                return _AccId;
            }
            set
            {
                if (_AccId != value)
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }
        public decimal Insrnc_Id
        {
            get
            {
                return _InsrncId;
            }
            set
            {
                if ((_InsrncId != value))
                {
                    this.SendPropertyChanging();
                    this._InsrncId = value;
                    this.SendPropertyChanged("Insrnc_Id");
                }
            }
        }
     
        public string Insrnc_Name_A
        {
            get
            {
                return _InsrncNameA;
            }
            set
            {
                // String != compares text, not references, so assigning an equal string raises no
                // events, while null and an empty string count as different.
                if ((_InsrncNameA != value))
                {
                    this.SendPropertyChanging();
                    this._InsrncNameA = value;
                    this.SendPropertyChanged("Insrnc_Name_A");
                }
            }
        }
        public string Insrnc_Name_E
        {
            get
            {
                return _InsrncNameE;
            }
            set
            {
                if ((_InsrncNameE != value))
                {
                    this.SendPropertyChanging();
                    this._InsrncNameE = value;
                    this.SendPropertyChanged("Insrnc_Name_E");
                }
            }
        }
        public string Insrnc_Num
        {
            get
            {
                return _InsrncNum;
            }
            set
            {
                if ((_InsrncNum != value))
                {
                    this.SendPropertyChanging();
                    this._InsrncNum = value;
                    this.SendPropertyChanged("Insrnc_Num");
                }
            }
        }
        public double? Insrnc_Dis_Percent
        {
            get
            {
                // The setter below compares the raw field, not this getter's result, so the value
                // read back can differ from the one the setter tested against.
                return ToolsShare.Nvl(_InsrncDisPercent, 0d);
            }
            set
            {
                if (_InsrncDisPercent != value)
                {
                    this.SendPropertyChanging();
                    _InsrncDisPercent = value;
                    this.SendPropertyChanged("Insrnc_Dis_Percent");
                }
            }
        }
        public double? Insrnc_Income_Tax_Percent
        {
            get
            {
                return ToolsShare.Nvl(_InsrncIncomeTaxPercent, 0d);
            }
            set
            {
                if (_InsrncIncomeTaxPercent != value)
                {
                    this.SendPropertyChanging();
                    this._InsrncIncomeTaxPercent = value;
                    this.SendPropertyChanged("Insrnc_Income_Tax_Percent");
                }
            }
        }
       

        #endregion Nullable Fields

        #region property changed region

        /// <summary>
        /// Declared on the class itself, since the type lists only INotifyPropertyChanged, so
        /// listeners must subscribe through an InvInsurances reference.
        /// </summary>
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// One static instance with an empty property name is reused for every change on every
        /// object, so PropertyChanging handlers cannot tell which property is about to change.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Called before the field is assigned, so handlers still read the old value through the
        /// getters.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        #endregion property changed region
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called after the field is assigned, so handlers read the new value; the name passed in
        /// is the literal string written in each setter, which must match the property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion
    }
}
