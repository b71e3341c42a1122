/*
 * Holds one record with a non-nullable decimal key Inst_Ctgryd_Id, three nullable decimals and a
 * nullable double. It uses the same notification order as InstCategoryInfo: compare, raise
 * PropertyChanging, store, then raise PropertyChanged with the property name, and an equal
 * assignment raises nothing. Here Inst_Ctgry_Id is a nullable decimal, while in InstCategoryInfo
 * it is non-nullable, so this record can leave that value null.
 */
namespace RENVAREX.Entities.MNT
{
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;

    /// <summary>
    /// بنود العلاوات و الخصوم - معتمد
    /// </summary>
    public class InstCategoryInfoD : INotifyPropertyChanged
    {
        #region Instance Variables

        private decimal? _ComIdStatementCase; //COM_ID_STATEMENT_CASE

        private decimal? _InstCtgryId; //INST_CTGRY_ID

        private double? _InstCtgrydAmount; //INST_CTGRYD_AMOUNT

        /// <summary>
        /// The only non-nullable field. It starts at 0 because the constructor is empty, while the
        /// other four fields start at null.
        /// </summary>
        private decimal _InstCtgrydId; //INST_CTGRYD_ID

        private decimal? _InstRefId; //INST_REF_ID
        #endregion Instance Variables


        #region Constructors
        /// <summary>
        /// Creates an instance with nothing set. Callers fill it through the setters, and each
        /// setter fires events if handlers are already attached.
        /// </summary>
        public InstCategoryInfoD()
        {
        }
        #endregion Constructors


        #region Public Properties
        /// <summary>
        /// كود الحالة الوظيفية
        /// </summary>
        public decimal? Com_Id_Statement_Case
        {
            get
            {
                return this._ComIdStatementCase;
            }
            set
            {
                // The decimal? comparison treats null and 0 as unequal. Setting
                // Com_Id_Statement_Case to 0 on a new instance fires both events, whereas setting
                // Inst_Ctgryd_Id to 0 fires none.
                if (this._ComIdStatementCase != value)
                {
                    this.SendPropertyChanging();
                    this._ComIdStatementCase = value;
                    this.SendPropertyChanged("Com_Id_Statement_Case");
                }
            }
        }

        /// <summary>
        /// عينة عن أنواع البنود
        /// </summary>
        public decimal? Inst_Ctgry_Id
        {
            get
            {
                return this._InstCtgryId;
            }
            set
            {
                if (this._InstCtgryId != value)
                {
                    this.SendPropertyChanging();
                    this._InstCtgryId = value;
                    this.SendPropertyChanged("Inst_Ctgry_Id");
                }
            }
        }

        /// <summary>
        /// الحد الأدنى و الأقصي للبند
        /// </summary>
        public double? Inst_Ctgryd_Amount
        {
            get
            {
                return this._InstCtgrydAmount;
            }
            set
            {
                // In the double? comparison NaN never equals itself, so assigning double.NaN over
                // a stored NaN fires both events every time. Assigning null over null stays
                // silent.
                if (this._InstCtgrydAmount != value)
                {
                    this.SendPropertyChanging();
                    this._InstCtgrydAmount = value;
                    this.SendPropertyChanged("Inst_Ctgryd_Amount");
                }
            }
        }

        /// <summary>
        /// كود البند 
        /// </summary>
        public decimal Inst_Ctgryd_Id
        {
            get
            {
                return this._InstCtgrydId;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so replacing 7 with 7.00 is treated as
                // no change, and the old value is kept as it was.
                if (this._InstCtgrydId != value)
                {
                    this.SendPropertyChanging();
                    this._InstCtgrydId = value;
                    this.SendPropertyChanged("Inst_Ctgryd_Id");
                }
            }
        }

        /// <summary>
        /// كود العلاوة أو الخصم في القرار
        /// </summary>
        public decimal? Inst_Ref_Id
        {
            get
            {
                return this._InstRefId;
            }
            set
            {
                if (this._InstRefId != value)
                {
                    this.SendPropertyChanging();
                    this._InstRefId = value;
                    this.SendPropertyChanged("Inst_Ref_Id");
                }
            }
        }
        #endregion Public Properties

        #region INotifyPropertyChanging Members
        /// <summary>
        /// Not reachable through an INotifyPropertyChanging reference, because only
        /// INotifyPropertyChanged is declared on the class.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Private Static Fields
        /// <summary>
        /// Shared by all InstCategoryInfoD instances. Its property name is empty, so a changing
        /// handler sees which object is changing but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptychangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        #endregion

        #region Virtual Methods
        /// <summary>
        /// Called before a property is changed, raises the PropertyChanging deletegate.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // Skipped when nobody has subscribed, so a setter then only writes the field.
            if ((this.PropertyChanging != null))
            {
                // Fires before the assignment, so reading the property inside the handler returns
                // the value being replaced.
                this.PropertyChanging(this, emptychangingEventArgs);
            }
        }

        /// <summary>
        /// Called after a property has been changed, raises the PropertyChanged delegate.
        /// </summary>
        /// <param name="propertyName"></param>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            // Called only after the field has been written, so a handler reading the property sees
            // the new value.
            if ((this.PropertyChanged != null))
            {
                // The name comes from the setter's literal and must match the property name for
                // any listener that filters on it.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

    }

}
