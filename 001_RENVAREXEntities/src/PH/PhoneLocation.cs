/*
 * Represents a phone location row with an account link, identifiers, two name fields, a maximum
 * amount and a profit percentage, each exposed as a property that notifies on a real change. All
 * setters share one pattern: compare, raise PropertyChanging, assign, then raise PropertyChanged
 * with the property name. Both raise helpers skip invocation when no handler is attached. The max
 * amount, number and profit getters route through ToolsShare.Nvl with a zero default, and the rest
 * return their field as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.PH
{
    /// <summary>
    /// Table Phone_Locations
    /// </summary>
    public class PhoneLocation : INotifyPropertyChanged
    {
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
                    SendPropertyChanging();

                    _CreationDate = value;

                    SendPropertyChanged("Creation_Date");
                }
            }
        }

        private Decimal? _PhLocId ;

        /// <summary>
        /// Ph_Loc_Id: Numeric(4, 0)
        /// </summary>
        public Decimal? Ph_Loc_Id
        {
            get { return _PhLocId; }
            set
            {
                if (_PhLocId != value)
                {
                    SendPropertyChanging();

                    _PhLocId = value;

                    SendPropertyChanged("Ph_Loc_Id");
                }
            }
        }

        private Double? _PhLocMaxAmount ;

        /// <summary>
        /// Ph_Loc_Max_Amount: Float
        /// </summary>
        public Double? Ph_Loc_Max_Amount
        {
            // The setter compares against _PhLocMaxAmount itself, not against the value this
            // getter returns.
            get { return ToolsShare .Nvl(_PhLocMaxAmount,0d);}
            set
            {
                if (_PhLocMaxAmount != value)
                {
                    SendPropertyChanging();

                    _PhLocMaxAmount = value;

                    SendPropertyChanged("Ph_Loc_Max_Amount");
                }
            }
        }

        /// <summary>
        /// Name_A and Name_E are separate fields with independent notifications, so changing one
        /// never raises events for the other.
        /// </summary>
        private String _PhLocNameA ;

        /// <summary>
        /// Ph_Loc_Name_A: Varchar(255)
        /// </summary>
        public String Ph_Loc_Name_A
        {
            get { return _PhLocNameA; }
            set
            {
                if (_PhLocNameA != value)
                {
                    SendPropertyChanging();

                    _PhLocNameA = value;

                    SendPropertyChanged("Ph_Loc_Name_A");
                }
            }
        }

        private String _PhLocNameE ;

        /// <summary>
        /// Ph_Loc_Name_E: Varchar(255)
        /// </summary>
        public String Ph_Loc_Name_E
        {
            get { return _PhLocNameE; }
            set
            {
                if (_PhLocNameE != value)
                {
                    SendPropertyChanging();

                    _PhLocNameE = value;

                    SendPropertyChanged("Ph_Loc_Name_E");
                }
            }
        }

        /// <summary>
        /// Ph_Loc_Num is an Int32? kept apart from the Decimal? Ph_Loc_Id; its getter passes the
        /// int default 0 to Nvl.
        /// </summary>
        private Int32? _PhLocNum ;

        /// <summary>
        /// Ph_Loc_Num: Integer
        /// </summary>
        public Int32? Ph_Loc_Num
        {
            get { return ToolsShare .Nvl(_PhLocNum,0);}
            set
            {
                if (_PhLocNum != value)
                {
                    SendPropertyChanging();

                    _PhLocNum = value;

                    SendPropertyChanged("Ph_Loc_Num");
                }
            }
        }

        /// <summary>
        /// The percentage is stored exactly as given, and nothing here scales it, so whether 15 or
        /// 0.15 means fifteen percent is left to the code that reads it.
        /// </summary>
        private Double? _PhLocProfitPrc ;

        /// <summary>
        /// Ph_Loc_Profit_Prc: Float
        /// </summary>
        public Double? Ph_Loc_Profit_Prc
        {
            get { return ToolsShare .Nvl(_PhLocProfitPrc,0d);}
            set
            {
                // Doubles compare exactly, so 0.1 + 0.2 and 0.3 are unequal; a recomputed value
                // that differs only in rounding still raises both events.
                if (_PhLocProfitPrc != value)
                {
                    SendPropertyChanging();

                    _PhLocProfitPrc = value;

                    SendPropertyChanged("Ph_Loc_Profit_Prc");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                // Handlers receive this instance as sender, together with the shared empty-name
                // argument.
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

        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
    }
}
