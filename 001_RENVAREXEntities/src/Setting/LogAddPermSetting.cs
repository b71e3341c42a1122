/*
 * Holds one permission-setting row with a string creation date, a decimal id, two name strings and
 * four integer values. Unlike the other setting classes here, it declares no events of its own.
 * Each setter hands its backing field by ref, the new value, the property name and null to
 * SetProperty inherited from BaseNotifyPropertyChanged. The int? getters read through
 * ToolsShare.Nvl with 0.
 */
namespace RENVAREX.Entities.Setting
{
    using System;

    public class LogAddPermSetting : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        private string _CreationDate;

        private Nullable<Int32> _EnabledFlag;

        /// <summary>
        /// Non-nullable, so it holds 0 until assigned.
        /// </summary>
        private decimal _LpAddId;

        private Nullable<Int32> _LpHidden;

        private string _LpMainName;

        private string _LpName;

        private Nullable<Int32> _LpReadOnly;

        private Nullable<Int32> _LpVersion;

        public string Creation_Date
        {
            get
            {
                return this._CreationDate;
            }
            set
            {
                // The field is passed by ref, which lets SetProperty write it. The name literal
                // must match the property name, and the fourth argument is always null in this
                // class.
                this.SetProperty(ref this._CreationDate, value, "Creation_Date", null);
            }
        }

        public Nullable<int> Enabled_Flag
        {
            get
            {
                // The getter applies ToolsShare.Nvl with 0, while SetProperty receives the raw
                // field for its work.
                return ToolsShare.Nvl(this._EnabledFlag, (int)0);
            }
            set
            {
                this.SetProperty(ref this._EnabledFlag, value, "Enabled_Flag", null);
            }
        }

        public decimal Lp_Add_Id
        {
            get
            {
                return this._LpAddId;
            }
            set
            {
                this.SetProperty(ref this._LpAddId, value, "Lp_Add_Id", null);
            }
        }

        public Nullable<int> Lp_Hidden
        {
            get
            {
                return ToolsShare.Nvl(this._LpHidden, (int)0);
            }
            set
            {
                // Same call shape as every setter here; only the field, value and name differ.
                this.SetProperty(ref this._LpHidden, value, "Lp_Hidden", null);
            }
        }

        public string Lp_Main_Name
        {
            get
            {
                return this._LpMainName;
            }
            set
            {
                this.SetProperty(ref this._LpMainName, value, "Lp_Main_Name", null);
            }
        }

        public string Lp_Name
        {
            get
            {
                return this._LpName;
            }
            set
            {
                this.SetProperty(ref this._LpName, value, "Lp_Name", null);
            }
        }

        public Nullable<int> Lp_Read_Only
        {
            get
            {
                return ToolsShare.Nvl(this._LpReadOnly, (int)0);
            }
            set
            {
                this.SetProperty(ref this._LpReadOnly, value, "Lp_Read_Only", null);
            }
        }

        public Nullable<int> Lp_Version
        {
            get
            {
                return ToolsShare.Nvl(this._LpVersion, (int)0);
            }
            set
            {
                // Lp_Version follows the identical int? pattern, read through Nvl and written
                // through SetProperty with its own name.
                this.SetProperty(ref this._LpVersion, value, "Lp_Version", null);
            }
        }
    }
}
