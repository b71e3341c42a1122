/*
 * Represents one phone cell revenue row as a change-notifying object with twelve properties. Every
 * setter follows the same sequence: compare with the backing field, and only on a difference raise
 * PropertyChanging, assign, then raise PropertyChanged naming that property. The seconds, price
 * and revenue getters pass their field through ToolsShare.Nvl with a zero default, while the
 * remaining getters return the raw field, which may be null. The notification helpers are
 * protected and virtual, so a derived class can change how events reach subscribers.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.PH
{
    /// <summary>
    /// Table Phone_Cell_Revenue
    /// </summary>
    public class PhoneCellRevenue : INotifyPropertyChanged
    {
        /// <summary>
        /// The key columns are Decimal? to mirror the Numeric(p, 0) declarations, and their getters
        /// apply no default, so an unset key reads back as null.
        /// </summary>
        private Decimal? _AccId ;

        /// <summary>
        /// Acc_Id: Numeric(4, 0)
        /// </summary>
        public Decimal? Acc_Id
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

        private String _CreationDate ;

        /// <summary>
        /// Creation_Date: Datetime
        /// </summary>
        public String Creation_Date
        {
            get { return _CreationDate; }
            set
            {
                if (_CreationDate != value)
                {
                    // The changing event fires before the field is overwritten, so a handler
                    // reading the property at that point still sees the old value.
                    SendPropertyChanging();

                    _CreationDate = value;

                    // PropertyChanged fires only after the assignment, so handlers reading the
                    // property get the new value.
                    SendPropertyChanged("Creation_Date");
                }
            }
        }

        private Decimal? _InvId ;

        /// <summary>
        /// Inv_Id: Numeric(15, 0)
        /// </summary>
        public Decimal? Inv_Id
        {
            get { return _InvId; }
            set
            {
                if (_InvId != value)
                {
                    SendPropertyChanging();

                    _InvId = value;

                    SendPropertyChanged("Inv_Id");
                }
            }
        }

        private String _PhCellRevDate ;

        /// <summary>
        /// Ph_Cell_Rev_Date: Datetime
        /// </summary>
        public String Ph_Cell_Rev_Date
        {
            get { return _PhCellRevDate; }
            set
            {
                if (_PhCellRevDate != value)
                {
                    SendPropertyChanging();

                    _PhCellRevDate = value;

                    SendPropertyChanged("Ph_Cell_Rev_Date");
                }
            }
        }

        /// <summary>
        /// Minutes are a Decimal? matching Numeric(21, 3), so fractional digits are kept; equality
        /// ignores trailing zeros, so replacing 2.5 with 2.500 is not treated as a change.
        /// </summary>
        private Decimal? _PhCellRevDurationM ;

        /// <summary>
        /// Ph_Cell_Rev_Duration_M: Numeric(21, 3)
        /// </summary>
        public Decimal? Ph_Cell_Rev_Duration_M
        {
            get { return _PhCellRevDurationM; }
            set
            {
                if (_PhCellRevDurationM != value)
                {
                    SendPropertyChanging();

                    _PhCellRevDurationM = value;

                    SendPropertyChanged("Ph_Cell_Rev_Duration_M");
                }
            }
        }

        /// <summary>
        /// Seconds are an Int32?, unlike the Decimal? minutes above. The setter compares the raw
        /// field, so storing 0 over a null field counts as a change whatever the getter reported.
        /// </summary>
        private Int32? _PhCellRevDurationS ;

        /// <summary>
        /// Ph_Cell_Rev_Duration_S: Integer
        /// </summary>
        public Int32? Ph_Cell_Rev_Duration_S
        {
            // Nvl receives the int literal 0 here, where the Double? getters in this class pass
            // 0d.
            get { return ToolsShare .Nvl(_PhCellRevDurationS,0);}
            set
            {
                if (_PhCellRevDurationS != value)
                {
                    SendPropertyChanging();

                    _PhCellRevDurationS = value;

                    SendPropertyChanged("Ph_Cell_Rev_Duration_S");
                }
            }
        }

        private Decimal? _PhCellRevId ;

        /// <summary>
        /// Ph_Cell_Rev_Id: Numeric
        /// </summary>
        public Decimal? Ph_Cell_Rev_Id
        {
            get { return _PhCellRevId; }
            set
            {
                if (_PhCellRevId != value)
                {
                    SendPropertyChanging();

                    _PhCellRevId = value;

                    SendPropertyChanged("Ph_Cell_Rev_Id");
                }
            }
        }

        private Double? _PhCellRevPrice ;

        /// <summary>
        /// Ph_Cell_Rev_Price: Float
        /// </summary>
        public Double? Ph_Cell_Rev_Price
        {
            get { return ToolsShare .Nvl(_PhCellRevPrice,0d);}
            set
            {
                if (_PhCellRevPrice != value)
                {
                    SendPropertyChanging();

                    _PhCellRevPrice = value;

                    SendPropertyChanged("Ph_Cell_Rev_Price");
                }
            }
        }

        /// <summary>
        /// Revenue is stored on its own; nothing in this class computes it from price or duration.
        /// </summary>
        private Double? _PhCellRevRevenue ;

        /// <summary>
        /// Ph_Cell_Rev_Revenue: Float
        /// </summary>
        public Double? Ph_Cell_Rev_Revenue
        {
            get { return ToolsShare .Nvl(_PhCellRevRevenue,0d);}
            set
            {
                if (_PhCellRevRevenue != value)
                {
                    SendPropertyChanging();

                    _PhCellRevRevenue = value;

                    SendPropertyChanged("Ph_Cell_Rev_Revenue");
                }
            }
        }

        private Decimal? _PhCodId ;

        /// <summary>
        /// Ph_Cod_Id: Numeric(4, 0)
        /// </summary>
        public Decimal? Ph_Cod_Id
        {
            get { return _PhCodId; }
            set
            {
                if (_PhCodId != value)
                {
                    SendPropertyChanging();

                    _PhCodId = value;

                    SendPropertyChanged("Ph_Cod_Id");
                }
            }
        }

        private Decimal? _PhRtId ;

        /// <summary>
        /// Ph_Rt_Id: Numeric(4, 0)
        /// </summary>
        public Decimal? Ph_Rt_Id
        {
            get { return _PhRtId; }
            set
            {
                if (_PhRtId != value)
                {
                    SendPropertyChanging();

                    _PhRtId = value;

                    SendPropertyChanged("Ph_Rt_Id");
                }
            }
        }

        private Decimal? _YearId ;

        /// <summary>
        /// Year_Id: Numeric(4, 0)
        /// </summary>
        public Decimal? Year_Id
        {
            get { return _YearId; }
            set
            {
                if (_YearId != value)
                {
                    SendPropertyChanging();

                    _YearId = value;

                    SendPropertyChanged("Year_Id");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null check is needed because invoking an event that has no subscribers throws
        /// NullReferenceException.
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
                // A new argument object is built on each call because it carries the specific
                // property name, unlike the shared changing argument.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        /// <summary>
        /// Static, so all instances of this class share one argument object; its PropertyName is
        /// read-only, so sharing it carries no per-instance state.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
    }
}
