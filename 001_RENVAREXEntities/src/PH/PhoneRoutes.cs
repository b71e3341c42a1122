/*
 * Represents a phone route row tied to a location by Ph_Loc_Id. It carries two description texts,
 * an identifier and a number, and each property raises change notifications. Each setter ignores
 * equal values; otherwise it raises PropertyChanging with a shared empty-name argument, stores the
 * value and raises PropertyChanged with the property name. Only the number getter substitutes a
 * default.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.PH
{
    /// <summary>
    /// Table Phone_Routes
    /// </summary>
    public class PhoneRoutes : INotifyPropertyChanged
    {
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
            // This uses the same Decimal? type as PhoneLocation.Ph_Loc_Id, so values copy between
            // the two without conversion.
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

        private String _PhRtDesc ;

        /// <summary>
        /// Ph_Rt_Desc: Varchar(100)
        /// </summary>
        public String Ph_Rt_Desc
        {
            get { return _PhRtDesc; }
            set
            {
                if (_PhRtDesc != value)
                {
                    SendPropertyChanging();

                    _PhRtDesc = value;

                    SendPropertyChanged("Ph_Rt_Desc");
                }
            }
        }

        /// <summary>
        /// This Varchar(150) text is kept apart from Ph_Rt_Desc; setting one leaves the other
        /// untouched and unannounced.
        /// </summary>
        private String _PhRtDescInExcel ;

        /// <summary>
        /// Ph_Rt_Desc_In_Excel: Varchar(150)
        /// </summary>
        public String Ph_Rt_Desc_In_Excel
        {
            get { return _PhRtDescInExcel; }
            set
            {
                if (_PhRtDescInExcel != value)
                {
                    SendPropertyChanging();

                    _PhRtDescInExcel = value;

                    SendPropertyChanged("Ph_Rt_Desc_In_Excel");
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

        private Int32? _PhRtNum ;

        /// <summary>
        /// Ph_Rt_Num: Integer
        /// </summary>
        public Int32? Ph_Rt_Num
        {
            // Ph_Rt_Num is the only property here whose getter goes through Nvl, with a zero
            // default.
            get { return ToolsShare .Nvl(_PhRtNum,0);}
            set
            {
                // With Int32?, assigning null to a field holding 0 counts as a change, and so does
                // assigning 0 to a null field.
                if (_PhRtNum != value)
                {
                    SendPropertyChanging();

                    _PhRtNum = value;

                    SendPropertyChanged("Ph_Rt_Num");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                // The same static argument object is sent for every property in this class.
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
