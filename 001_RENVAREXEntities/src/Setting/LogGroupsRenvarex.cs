/*
 * Holds a login group's id and its names in two languages. It raises PropertyChanging then
 * PropertyChanged only when a setter receives a value different from its backing field.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using RENVAREX;

namespace RENVAREX.Entities.Setting
{
    /// <summary>
    /// 设置登录组迁移班级
    /// </summary>
    public class LogGroupsRenvarex : INotifyPropertyChanged
    {
        #region 

        private decimal? _LogGroupRenvarexId;
        /// <summary>
        ///  组别Id
        /// </summary>
        [Key]
        public decimal? Log_Group_Renvarex_Id
        {
            get
            {
                return _LogGroupRenvarexId;
            }
            set
            {
                // Null over null and equal decimals count as no change, so no events fire.
                if (_LogGroupRenvarexId != value)
                {
                    SendPropertyChanging();
                    _LogGroupRenvarexId = value;
                    SendPropertyChanged("Log_Group_Renvarex_Id");
                }
            }
        }

        private string _LogGroupRenvarexNameA;
        /// <summary>
        ///  组别中文名
        /// </summary>
        public string Log_Group_Renvarex_Name_A
        {
            get
            {
                return _LogGroupRenvarexNameA;
            }
            set
            {
                // Unlike LogGroupsCom, these names carry no [MaxLength], so no length limit is
                // declared for them.
                if (_LogGroupRenvarexNameA != value)
                {
                    SendPropertyChanging();
                    _LogGroupRenvarexNameA = value;
                    // The string passed must stay equal to the property name for bindings to pick
                    // up the change.
                    SendPropertyChanged("Log_Group_Renvarex_Name_A");
                }
            }
        }

        private string _LogGroupRenvarexNameE;
        /// <summary>
        ///  组别英文名
        /// </summary>
        public string Log_Group_Renvarex_Name_E
        {
            get
            {
                return _LogGroupRenvarexNameE;
            }
            set
            {
                if (_LogGroupRenvarexNameE != value)
                {
                    SendPropertyChanging();
                    _LogGroupRenvarexNameE = value;
                    SendPropertyChanged("Log_Group_Renvarex_Name_E");
                }
            }
        }
        #endregion

        #region 

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Static and shared, so every PropertyChanging raised by any instance carries this same
        /// empty name.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        protected virtual void SendPropertyChanging()
        {
            if ((null != this.PropertyChanging))
            {
                // Fires before the write, so handlers still read the old value; PropertyChanged
                // below fires after it.
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Builds fresh args per call since the name differs for each property; with no subscribers
        /// nothing is raised.
        /// </summary>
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
