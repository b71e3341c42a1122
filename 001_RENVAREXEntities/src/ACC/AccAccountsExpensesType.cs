/*
 * Holds a non-nullable id, Arabic- and English-suffixed name strings and two nullable integers as
 * properties that notify on change. Each setter skips equal values. On a real change it raises
 * PropertyChanging, writes the field, then raises PropertyChanged with the property's name. The
 * two integer getters read through ToolsShare.Nvl with a default of 0.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.ACC
{
    public class AccAccountsExpensesType : INotifyPropertyChanged
    {
        #region Properties

        private decimal _AccExpTypeId;

        private string _AccExpTypeNameA;

        private string _AccExpTypeNameE;

        private int? _AccExpTypeNum;

        private int? _AccExpTypeJustHaveAmount;

        public decimal Acc_Exp_Type_Id
        {
            get { return _AccExpTypeId; }
            set
            {
                // Being a non-nullable decimal, this id starts at 0 on a new instance.
                if (_AccExpTypeId != value)
                {
                    this.SendPropertyChanging();
                    this._AccExpTypeId = value;
                    this.SendPropertyChanged("Acc_Exp_Type_Id");
                }
            }
        }

        public string Acc_Exp_Type_Name_A
        {
            get { return _AccExpTypeNameA; }
            set
            {
                // The two name strings are separate fields with no link between them. Setting one
                // never changes or notifies the other.
                if (_AccExpTypeNameA != value)
                {
                    this.SendPropertyChanging();
                    this._AccExpTypeNameA = value;
                    this.SendPropertyChanged("Acc_Exp_Type_Name_A");
                }
            }
        }

        public string Acc_Exp_Type_Name_E
        {
            get { return _AccExpTypeNameE; }
            set
            {
                if (_AccExpTypeNameE != value)
                {
                    this.SendPropertyChanging();
                    this._AccExpTypeNameE = value;
                    this.SendPropertyChanged("Acc_Exp_Type_Name_E");
                }
            }
        }

        public int? Acc_Exp_Type_Num
        {
            // The value is read through ToolsShare.Nvl with a default of 0, but the guard compares
            // the raw int? field.
            get { return ToolsShare.Nvl(this._AccExpTypeNum, 0); }
            set
            {
                if (this._AccExpTypeNum != value)
                {
                    this.SendPropertyChanging();
                    this._AccExpTypeNum = value;
                    this.SendPropertyChanged("Acc_Exp_Type_Num");
                }
            }
        }

        public int? Acc_Exp_Type_Just_Have_Amount
        {
            // No range check is made here, so any int, or null, is stored as given.
            get { return ToolsShare.Nvl(this._AccExpTypeJustHaveAmount, 0); }
            set
            {
                if (this._AccExpTypeJustHaveAmount != value)
                {
                    this.SendPropertyChanging();
                    this._AccExpTypeJustHaveAmount = value;
                    this.SendPropertyChanged("Acc_Exp_Type_Just_Have_Amount");
                }
            }
        }

        #endregion Properties

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised first, before the write, with the shared empty-named args, so listeners see the
        /// old state.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (null != this.PropertyChanging)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Raised after the write, carrying the property name each setter passes.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (null != this.PropertyChanged)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        private static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
    }
}
