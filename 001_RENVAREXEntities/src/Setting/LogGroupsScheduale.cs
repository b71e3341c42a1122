/*
 * Holds one working-shift record for a login group: a company id, a shift id and count, and start
 * and end times split into hours and minutes. Setters raise PropertyChanging, store the value,
 * then raise PropertyChanged, and only when the value differs from the backing field. The int?
 * getters pass the stored value and 0 through ToolsShare.Nvl, while the setters still compare
 * against the raw field.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using RENVAREX;

namespace RENVAREX.Entities.Setting
{
    /// <summary>
    /// 设置登录组上下班时间
    /// </summary>
    public class LogGroupsScheduale : INotifyPropertyChanged
    {
        #region 
        private decimal? _ComIdDays;
        /// <summary>
        ///  公司 id
        /// </summary>
        public decimal? Com_Id_Days
        {
            get
            {
                return _ComIdDays;
            }
            set
            {
                if (_ComIdDays != value)
                {
                    SendPropertyChanging();
                    _ComIdDays = value;
                    SendPropertyChanged("Com_Id_Days");
                }
            }
        }

        private int? _GroupSchdlFromHour;
        /// <summary>
        ///  上班计算超时起
        /// </summary>
        public int? Group_Schdl_From_Hour
        {
            get
            {
                // What is read comes from ToolsShare.Nvl, not straight from the field, so it need
                // not equal what was last assigned.
                return ToolsShare.Nvl(_GroupSchdlFromHour, 0);
            }
            set
            {
                // Compares with the raw field, not with the getter's result. With the field null,
                // assigning 0 gives 0 != null, which is true, so both events fire and the field
                // becomes 0.
                if (_GroupSchdlFromHour != value)
                {
                    SendPropertyChanging();
                    _GroupSchdlFromHour = value;
                    // There is no range check, so any int, negative values included, is stored as
                    // given.
                    SendPropertyChanged("Group_Schdl_From_Hour");
                }
            }
        }

        private int? _GroupSchdlFromMinute;
        /// <summary>
        ///  上班计算超时止
        /// </summary>
        public int? Group_Schdl_From_Minute
        {
            get
            {
                return ToolsShare.Nvl(_GroupSchdlFromMinute, 0);
            }
            set
            {
                // Minutes are kept apart from hours, so a time such as 8:30 is stored as hour 8
                // and minute 30; nothing carries 60 minutes over into the hour.
                if (_GroupSchdlFromMinute != value)
                {
                    SendPropertyChanging();
                    _GroupSchdlFromMinute = value;
                    SendPropertyChanged("Group_Schdl_From_Minute");
                }
            }
        }

        private decimal? _GroupSchdlId;
        /// <summary>
        ///  班次 id
        /// </summary>
        public decimal? Group_Schdl_Id
        {
            get
            {
                // Unlike the int? fields, the id getter returns the raw field, so an unset id
                // reads as null.
                return _GroupSchdlId;
            }
            set
            {
                if (_GroupSchdlId != value)
                {
                    SendPropertyChanging();
                    _GroupSchdlId = value;
                    SendPropertyChanged("Group_Schdl_Id");
                }
            }
        }

        private int? _GroupSchdlNum;
        /// <summary>
        ///  班次     班次数量
        /// </summary>
        public int? Group_Schdl_Num
        {
            get
            {
                // Reads through ToolsShare.Nvl with 0 as its second argument, like the hour and
                // minute getters.
                return ToolsShare.Nvl(_GroupSchdlNum, 0);
            }
            set
            {
                if (_GroupSchdlNum != value)
                {
                    SendPropertyChanging();
                    _GroupSchdlNum = value;
                    SendPropertyChanged("Group_Schdl_Num");
                }
            }
        }

        private int? _GroupSchdlToHour;
        /// <summary>
        ///  下班计算超时起
        /// </summary>
        public int? Group_Schdl_To_Hour
        {
            get
            {
                return ToolsShare.Nvl(_GroupSchdlToHour, 0);
            }
            set
            {
                if (_GroupSchdlToHour != value)
                {
                    SendPropertyChanging();
                    _GroupSchdlToHour = value;
                    SendPropertyChanged("Group_Schdl_To_Hour");
                }
            }
        }

        private int? _GroupSchdlToMinute;
        /// <summary>
        ///  下班计算超时止
        /// </summary>
        public int? Group_Schdl_To_Minute
        {
            get
            {
                return ToolsShare.Nvl(_GroupSchdlToMinute, 0);
            }
            set
            {
                if (_GroupSchdlToMinute != value)
                {
                    SendPropertyChanging();
                    _GroupSchdlToMinute = value;
                    SendPropertyChanged("Group_Schdl_To_Minute");
                }
            }
        }

        /// <summary>
        /// Shares its name with the key of LogGroupsCom; this class stores the number as is and
        /// checks no such group.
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
        /// Shared static args with an empty name, as in the other group entities.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        protected virtual void SendPropertyChanging()
        {
            if ((null != this.PropertyChanging))
            {
                // Raised before the field changes, so handlers see the old value.
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((null != this.PropertyChanged))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    }
}
