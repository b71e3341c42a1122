/*
 * Holds a tax-return setting that links an account, a tax, a tax-return item and a voucher type
 * under a set id and a set number. Setters notify only when the new value differs from the stored
 * field. Tax_Rtn_Set_Num's getter passes the field and 0 through ToolsShare.Nvl, while its setter
 * compares the raw field. Its reported value and its change test can therefore disagree.
 */
using RENVAREX;

namespace RENVAREX.Entities.INV
{
    public class InvTaxReturnSetting : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The four id links and the voucher type are separate nullable values. Nothing here checks
        /// them against one another.
        /// </summary>
        public decimal? Acc_Id
        {
            set
            {
                if (_AccId != value)
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
            get
            {
                return this._AccId;
            }
        }

        public decimal? Tax_Id
        {
            set
            {
                if (_TaxId != value)
                {
                    this.SendPropertyChanging();
                    this._TaxId = value;
                    this.SendPropertyChanged("Tax_Id");
                }
            }
            get
            {
                return this._TaxId;
            }
        }

        public decimal? Tax_Rtn_Itm_Id
        {
            set
            {
                if (_TaxRtnItmId != value)
                {
                    this.SendPropertyChanging();
                    this._TaxRtnItmId = value;
                    this.SendPropertyChanged("Tax_Rtn_Itm_Id");
                }
            }
            get
            {
                return this._TaxRtnItmId;
            }
        }

        /// <summary>
        /// The setting's own id is nullable too, so an unsaved setting can hold null here.
        /// </summary>
        public decimal? Tax_Rtn_Set_Id
        {
            set
            {
                if (_TaxRtnSetId != value)
                {
                    this.SendPropertyChanging();
                    this._TaxRtnSetId = value;
                    this.SendPropertyChanged("Tax_Rtn_Set_Id");
                }
            }
            get
            {
                return this._TaxRtnSetId;
            }
        }

        /// <summary>
        /// The setter tests against the raw _TaxRtnSetNum, not the getter's Nvl result. With int?
        /// null and 0 differ, so assigning 0 to a fresh instance raises both events even where the
        /// getter's result stays the same.
        /// </summary>
        public int? Tax_Rtn_Set_Num
        {
            set
            {
                if (_TaxRtnSetNum != value)
                {
                    this.SendPropertyChanging();
                    this._TaxRtnSetNum = value;
                    this.SendPropertyChanged("Tax_Rtn_Set_Num");
                }
            }
            get
            {
                // Readers get the result of ToolsShare.Nvl with a fallback of 0 rather than the
                // raw nullable field.
                return ToolsShare.Nvl(this._TaxRtnSetNum, 0);
            }
        }

        public decimal? Vchr_Type_Id
        {
            set
            {
                if (_VchrTypeId != value)
                {
                    this.SendPropertyChanging();
                    this._VchrTypeId = value;
                    this.SendPropertyChanged("Vchr_Type_Id");
                }
            }
            get
            {
                return this._VchrTypeId;
            }
        }
        private decimal? _AccId;

        private decimal? _TaxId;

        private decimal? _TaxRtnItmId;

        private decimal? _TaxRtnSetId;

        /// <summary>
        /// The raw set number as last assigned. Null may stay here even though the getter filters
        /// it.
        /// </summary>
        private int? _TaxRtnSetNum;

        private decimal? _VchrTypeId;

        /// <summary>
        /// Uses the shared empty-name argument, so a handler can't tell which of the six properties
        /// is changing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Raised after the field is stored, so a handler reading the property sees the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// One instance is created for the class and reused by every PropertyChanging raise.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
    }
}
