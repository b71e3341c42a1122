/*
 * Describes one permission entry: its id and names, its parent menu, display order key, child
 * count and hidden, read-only and enabled flags. Unlike the other setting entities, it declares no
 * events of its own. Every setter hands the field by reference, the new value and the property's
 * name to SetProperty from BaseClasses.BaseNotifyPropertyChanged. The int? getters read through
 * ToolsShare.Nvl with 0, while SetProperty receives the raw field.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX;

namespace RENVAREX.Entities.Setting
{
    /// <summary>
    /// 权限设置
    /// </summary>
    public class LogPermSetting : BaseClasses.BaseNotifyPropertyChanged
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
                return this._CreationDate;
            }
            set
            {
                // The name string must equal the property name, since it is what notification
                // carries to bindings.
                this.SetProperty<string>(ref this._CreationDate, value, "Creation_Date");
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
                // Reads through ToolsShare.Nvl with 0 as its second argument, while SetProperty
                // still sees the raw field, which may be null.
                return ToolsShare.Nvl(_EnabledFlag, 0);
            }
            set
            {
                this.SetProperty<int?>(ref this._EnabledFlag, value, "Enabled_Flag");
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
                this.SetProperty<int?>(ref this._LpHidden, value, "Lp_Hidden");
            }
        }

        /// <summary>
        /// Non-nullable, unlike most ids here, so a new instance already holds 0 as its key rather
        /// than null.
        /// </summary>
        private decimal _LpId;
        /// <summary>
        ///  权限Id
        /// </summary>
        [Key]
        public decimal Lp_Id
        {
            get
            {
                return this._LpId;
            }
            set
            {
                // The type argument must match the field type: decimal here, while the
                // neighbouring ids use decimal?.
                this.SetProperty<decimal>(ref this._LpId, value, "Lp_Id");
            }
        }

        /// <summary>
        /// Together with Lp_Main_Name this points at a parent entry; this class stores both without
        /// checking that they agree.
        /// </summary>
        private decimal? _LpMainId;
        /// <summary>
        ///  主菜单
        /// </summary>
        public decimal? Lp_Main_Id
        {
            get
            {
                return this._LpMainId;
            }
            set
            {
                this.SetProperty<decimal?>(ref this._LpMainId, value, "Lp_Main_Id");
            }
        }

        private string _LpMainName;
        /// <summary>
        ///  父级名称
        /// </summary>
        public string Lp_Main_Name
        {
            get
            {
                return this._LpMainName;
            }
            set
            {
                this.SetProperty<string>(ref this._LpMainName, value, "Lp_Main_Name");
            }
        }

        private int? _LpMenuOrControl;
        /// <summary>
        ///  为1表示主菜单项 为2表示控件 为其他无意义
        /// </summary>
        public int? Lp_Menu_Or_Control
        {
            get
            {
                return ToolsShare.Nvl(_LpMenuOrControl, 0);
            }
            set
            {
                // Stored without validation, so any int passes to SetProperty.
                this.SetProperty<int?>(ref this._LpMenuOrControl, value, "Lp_Menu_Or_Control");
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
                return this._LpName;
            }
            set
            {
                this.SetProperty<string>(ref this._LpName, value, "Lp_Name");
            }
        }

        private string _LpNameA;
        /// <summary>
        ///  权限中文名称
        /// </summary>
        public string Lp_Name_A
        {
            get
            {
                return this._LpNameA;
            }
            set
            {
                this.SetProperty<string>(ref this._LpNameA, value, "Lp_Name_A");
            }
        }

        private string _LpNameE;
        /// <summary>
        ///  权限英文名称
        /// </summary>
        public string Lp_Name_E
        {
            get
            {
                return this._LpNameE;
            }
            set
            {
                this.SetProperty<string>(ref this._LpNameE, value, "Lp_Name_E");
            }
        }

        /// <summary>
        /// Stored as given; nothing in this class counts children to keep it accurate.
        /// </summary>
        private int? _LpNum;
        /// <summary>
        ///  子菜单个数
        /// </summary>
        public int? Lp_Num
        {
            get
            {
                return ToolsShare.Nvl(_LpNum, 0);
            }
            set
            {
                this.SetProperty<int?>(ref this._LpNum, value, "Lp_Num");
            }
        }

        /// <summary>
        /// If entries are ordered by this string, the comparison is textual, so 10 comes before 9.
        /// </summary>
        private string _LpOrderkey;
        /// <summary>
        ///  权限的层次显示
        /// </summary>
        public string Lp_Orderkey
        {
            get
            {
                return this._LpOrderkey;
            }
            set
            {
                this.SetProperty<string>(ref this._LpOrderkey, value, "Lp_Orderkey");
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
                // Like the other int? flags, the getter goes through ToolsShare.Nvl while
                // SetProperty gets the raw field.
                this.SetProperty<int?>(ref this._LpReadOnly, value, "Lp_Read_Only");
            }
        }

        #endregion 
    }
}
