/*
 * Holds a holiday shift for a login group on one date: the date as text, start and end hours and
 * minutes, its own id and the group id. Each setter raises PropertyChanging, writes, then raises
 * PropertyChanged, and only when the value differs from the field. The hour and minute getters
 * read through ToolsShare.Nvl with 0, while their setters compare with the raw field.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using RENVAREX;


namespace RENVAREX.Entities.Setting
{
    /// <summary>
    /// 假日班次设置
    /// </summary>
    public class LogGroupsSchedualeOut : INotifyPropertyChanged
    {
        #region 

        /// <summary>
        /// The date is a plain string, so nothing here parses or validates it, and two spellings of
        /// one day count as different values.
        /// </summary>
        private string _GroupSchdlOutDate;
        /// <summary>
        ///  日期
        /// </summary>
        public string Group_Schdl_Out_Date
        {
            get
            {
                return _GroupSchdlOutDate;
            }
            set
            {
                // string != compares contents, so assigning an equal but separate string raises no
                // events.
                if (_GroupSchdlOutDate != value)
                {
                    SendPropertyChanging();
                    _GroupSchdlOutDate = value;
                    SendPropertyChanged("Group_Schdl_Out_Date");
                }
            }
        }

        private int? _GroupSchdlOutFromHour;
        /// <summary>
        ///  上班计算超时起
        /// </summary>
        public int? Group_Schdl_Out_From_Hour
        {
            get
            {
                // Same getter pattern as the other int? fields: the field and 0 go to
                // ToolsShare.Nvl.
                return ToolsShare.Nvl(_GroupSchdlOutFromHour, 0);
            }
            set
            {
                // With the field null, assigning 0 still counts as a change, because 0 != null is
                // true for int?.
                if (_GroupSchdlOutFromHour != value)
                {
                    SendPropertyChanging();
                    _GroupSchdlOutFromHour = value;
                    // There is no range check on hours or minutes; any int is stored.
                    SendPropertyChanged("Group_Schdl_Out_From_Hour");
                }
            }
        }

        private int? _GroupSchdlOutFromMinute;
        /// <summary>
        ///  上班计算超时止
        /// </summary>
        public int? Group_Schdl_Out_From_Minute
        {
            get
            {
                return ToolsShare.Nvl(_GroupSchdlOutFromMinute, 0);
            }
            set
            {
                if (_GroupSchdlOutFromMinute != value)
                {
                    SendPropertyChanging();
                    _GroupSchdlOutFromMinute = value;
                    SendPropertyChanged("Group_Schdl_Out_From_Minute");
                }
            }
        }

        /// <summary>
        /// This is the only property marked [Key] in this class, and it is nullable, so a new
        /// record can exist with no id.
        /// </summary>
        private decimal? _GroupSchdlOutId;
        /// <summary>
        ///  班次 id
        /// </summary>
        [Key]
        public decimal? Group_Schdl_Out_Id
        {
            get
            {
                return _GroupSchdlOutId;
            }
            set
            {
                if (_GroupSchdlOutId != value)
                {
                    SendPropertyChanging();
                    _GroupSchdlOutId = value;
                    SendPropertyChanged("Group_Schdl_Out_Id");
                }
            }
        }

        private int? _GroupSchdlOutToHour;
        /// <summary>
        ///  下班计算超时起
        /// </summary>
        public int? Group_Schdl_Out_To_Hour
        {
            get
            {
                return ToolsShare.Nvl(_GroupSchdlOutToHour, 0);
            }
            set
            {
                if (_GroupSchdlOutToHour != value)
                {
                    SendPropertyChanging();
                    _GroupSchdlOutToHour = value;
                    SendPropertyChanged("Group_Schdl_Out_To_Hour");
                }
            }
        }

        private int? _GroupSchdlOutToMinute;
        /// <summary>
        ///  下班计算超时止
        /// </summary>
        public int? Group_Schdl_Out_To_Minute
        {
            get
            {
                return ToolsShare.Nvl(_GroupSchdlOutToMinute, 0);
            }
            set
            {
                if (_GroupSchdlOutToMinute != value)
                {
                    SendPropertyChanging();
                    _GroupSchdlOutToMinute = value;
                    SendPropertyChanged("Group_Schdl_Out_To_Minute");
                }
            }
        }

        /// <summary>
        /// Carries the name of LogGroupsCom's key; the class keeps the number without looking the
        /// group up.
        /// </summary>
        private decimal? _LogGroupComId;
        /// <summary>
        ///  任务组
        /// </summary>
        public decimal? Log_Group_Com_Id
        {
            get
            {
                return _LogGroupComId;
            }
            set
            {
                if (_LogGroupComId != value)
                {
                    SendPropertyChanging();
                    _LogGroupComId = value;
                    SendPropertyChanged("Log_Group_Com_Id");
                }
            }
        }
        #endregion

        #region 

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Shared static args with an empty name, so PropertyChanging never says which property is
        /// changing.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        protected virtual void SendPropertyChanging()
        {
            if ((null != this.PropertyChanging))
            {
                // Raised before the write, so handlers see the old value.
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((null != this.PropertyChanged))
            {
                // New args are built each time, carrying the name the setter passed, after the
                // field holds the new value.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    }
}
