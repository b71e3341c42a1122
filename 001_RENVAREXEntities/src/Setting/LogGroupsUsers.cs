/*
 * Links a login user to a login group, holding the user's name and id, the group id and the link
 * row's own id. Each setter raises PropertyChanging, stores the value, then raises
 * PropertyChanged, and only when the new value differs from the field.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using RENVAREX;

namespace RENVAREX.Entities.Setting
{
    /// <summary>
    /// 设置登录组用户
    /// </summary>
    public class LogGroupsUsers : INotifyPropertyChanged
    {
        #region 

        /// <summary>
        /// [MaxLength(40)] is DataAnnotations metadata; the setter itself stores any length.
        /// </summary>
        private string _UserName;
        /// <summary>
        ///  设置登录用户名
        /// </summary>
        [MaxLength(40)]
        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                // string != compares contents, so reassigning the same text fires nothing; null to
                // null also counts as equal.
                if (_UserName != value)
                {
                    SendPropertyChanging();
                    _UserName = value;
                    SendPropertyChanged("UserName");
                }
            }
        }

        /// <summary>
        /// Shares its name with LogGroupsCom's key; the class does not check that such a group
        /// exists.
        /// </summary>
        private decimal? _LogGroupComId;
        /// <summary>
        ///  组别id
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
        /// Marked [Key], and it is nullable, so an unsaved link can have no id.
        /// </summary>
        private decimal? _LogGroupUserId;
        /// <summary>
        ///  id
        /// </summary>
        [Key]
        public decimal? Log_Group_User_Id
        {
            get
            {
                return _LogGroupUserId;
            }
            set
            {
                if (_LogGroupUserId != value)
                {
                    SendPropertyChanging();
                    _LogGroupUserId = value;
                    SendPropertyChanged("Log_Group_User_Id");
                }
            }
        }

        /// <summary>
        /// This id and UserName are stored separately, and nothing here keeps them consistent with
        /// each other.
        /// </summary>
        private decimal? _LogUserId;
        /// <summary>
        ///  设置登录用户id
        /// </summary>
        public decimal? Log_User_Id
        {
            get
            {
                return _LogUserId;
            }
            set
            {
                if (_LogUserId != value)
                {
                    SendPropertyChanging();
                    _LogUserId = value;
                    SendPropertyChanged("Log_User_Id");
                }
            }
        }

        #endregion

        #region 

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// One static args object with an empty name serves every instance and property.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        protected virtual void SendPropertyChanging()
        {
            if ((null != this.PropertyChanging))
            {
                // Raised before the field is written, so handlers still see the old value.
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
