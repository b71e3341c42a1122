/*
 * Holds one permission as granted to one login group: the permission's id and names, the group id,
 * hidden, read-only and enabled flags, and three admin levels. Each setter compares the new value
 * with its backing field. Only if they differ does it raise PropertyChanging, write, then raise
 * PropertyChanged with the property's name. The int? getters pass the field and 0 to
 * ToolsShare.Nvl, while setters compare against the raw field, so reading and writing may see
 * different values for an unset flag.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using RENVAREX;

namespace RENVAREX.Entities.Setting
{
    /// <summary>
    /// 权限设置公司
    /// </summary>
    public class LogPermSettingCom : INotifyPropertyChanged
    {
        #region 

        private string _CreationDate;
        /// <summary>
        ///  创建日期
        /// </summary>
        public string Creation_Date
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                // string != compares contents; the date is plain text and is not parsed or checked
                // here.
                if (_CreationDate != value)
                {
                    SendPropertyChanging();
                    _CreationDate = value;
                    SendPropertyChanged("Creation_Date");
                }
            }
        }

        private int? _EnabledFlag;
        /// <summary>
        ///  激活标记（1为激活，其他为未激活）
        /// </summary>
        public int? Enabled_Flag
        {
            get
            {
                return ToolsShare.Nvl(_EnabledFlag, 0);
            }
            set
            {
                // With the field null, assigning 0 counts as a change because 0 != null is true,
                // so both events fire.
                if (_EnabledFlag != value)
                {
                    SendPropertyChanging();
                    _EnabledFlag = value;
                    SendPropertyChanged("Enabled_Flag");
                }
            }
        }

        /// <summary>
        /// Same name as LogGroupsCom's key; the number is stored without looking the group up.
        /// </summary>
        private decimal? _LogGroupComId;
        /// <summary>
        ///  设置登录组ID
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

        /// <summary>
        /// Both Lp_Com_Id and Lp_Id carry [Key], and no column order is given alongside them here.
        /// </summary>
        private decimal? _LpComId;
        /// <summary>
        ///  权限Id
        /// </summary>
        [Key]
        public decimal? Lp_Com_Id
        {
            get
            {
                return _LpComId;
            }
            set
            {
                if (_LpComId != value)
                {
                    SendPropertyChanging();
                    _LpComId = value;
                    SendPropertyChanged("Lp_Com_Id");
                }
            }
        }

        private int? _LpHidden;
        /// <summary>
        ///  是否隐藏（0为不隐藏/1为隐藏）
        /// </summary>
        public int? Lp_Hidden
        {
            get
            {
                return ToolsShare.Nvl(_LpHidden, 0);
            }
            set
            {
                if (_LpHidden != value)
                {
                    SendPropertyChanging();
                    _LpHidden = value;
                    SendPropertyChanged("Lp_Hidden");
                }
            }
        }

        /// <summary>
        /// Shares its name with LogPermSetting.Lp_Id but is decimal? here, so it can be null while
        /// that one cannot.
        /// </summary>
        private decimal? _LpId;
        /// <summary>
        ///  权限id
        /// </summary>
        [Key]
        public decimal? Lp_Id
        {
            get
            {
                return _LpId;
            }
            set
            {
                if (_LpId != value)
                {
                    SendPropertyChanging();
                    _LpId = value;
                    SendPropertyChanged("Lp_Id");
                }
            }
        }

        /// <summary>
        /// Names are copied values; nothing here keeps them in step with the permission they
        /// describe.
        /// </summary>
        private string _LpMainName;
        /// <summary>
        ///  父级名称
        /// </summary>
        public string Lp_Main_Name
        {
            get
            {
                return _LpMainName;
            }
            set
            {
                if (_LpMainName != value)
                {
                    SendPropertyChanging();
                    _LpMainName = value;
                    SendPropertyChanged("Lp_Main_Name");
                }
            }
        }

        private string _LpName;
        /// <summary>
        ///  权限名称
        /// </summary>
        public string Lp_Name
        {
            get
            {
                return _LpName;
            }
            set
            {
                if (_LpName != value)
                {
                    SendPropertyChanging();
                    _LpName = value;
                    SendPropertyChanged("Lp_Name");
                }
            }
        }

        private int? _LpReadOnly;
        /// <summary>
        ///  是否只读（0为不只读/1为只读）
        /// </summary>
        public int? Lp_Read_Only
        {
            get
            {
                return ToolsShare.Nvl(_LpReadOnly, 0);
            }
            set
            {
                if (_LpReadOnly != value)
                {
                    SendPropertyChanging();
                    _LpReadOnly = value;
                    SendPropertyChanged("Lp_Read_Only");
                }
            }
        }


        /// <summary>
        /// Lp_Admin1 to Lp_Admin3 are three independent levels on the same scale. No setter checks
        /// that the number is 0, 1 or 2, so any int is stored.
        /// </summary>
        private int? _LpAdmin1;
        /// <summary>
        ///  管理人权限1（0为不可用/1为可编辑和全查看/2一般查看）
        /// </summary>
        public int? Lp_Admin1
        {
            get
            {
                return ToolsShare.Nvl(_LpAdmin1, 0);
            }
            set
            {
                // Unchanged values, null over null included, leave without events.
                if (_LpAdmin1 != value)
                {
                    SendPropertyChanging();
                    _LpAdmin1 = value;
                    SendPropertyChanged("Lp_Admin1");
                }
            }
        }

        private int? _LpAdmin2;
        /// <summary>
        ///  管理人权限2（0为不可用/1为可编辑和全查看/2一般查看）
        /// </summary>
        public int? Lp_Admin2
        {
            get
            {
                return ToolsShare.Nvl(_LpAdmin2, 0);
            }
            set
            {
                if (_LpAdmin2 != value)
                {
                    SendPropertyChanging();
                    _LpAdmin2 = value;
                    SendPropertyChanged("Lp_Admin2");
                }
            }
        }

        private int? _LpAdmin3;
        /// <summary>
        ///  管理人权限3（0为不可用/1为可编辑和全查看/2一般查看）
        /// </summary>
        public int? Lp_Admin3
        {
            get
            {
                return ToolsShare.Nvl(_LpAdmin3, 0);
            }
            set
            {
                if (_LpAdmin3 != value)
                {
                    SendPropertyChanging();
                    _LpAdmin3 = value;
                    // The string passed must equal the property name for bindings to refresh on
                    // this change.
                    SendPropertyChanged("Lp_Admin3");
                }
            }
        }

        #endregion

        #region 

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Static and shared by every instance and property, with an empty name, so
        /// PropertyChanging handlers cannot tell which property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        protected virtual void SendPropertyChanging()
        {
            if ((null != this.PropertyChanging))
            {
                // Raised before the write, so handlers still read the old value.
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((null != this.PropertyChanged))
            {
                // A new args object each call carries the setter's name after the field holds the
                // new value; with no subscribers nothing is raised.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    }
}
