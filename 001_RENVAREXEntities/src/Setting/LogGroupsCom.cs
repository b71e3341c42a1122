/*
 * Holds one login group's id, names in two languages, default shipping company and query year
 * range, and reports every real change to listeners. Each setter compares the new value with its
 * backing field. Only when they differ does it raise PropertyChanging, write the field, then raise
 * PropertyChanged with the property's name. All events go through the two protected Send methods
 * at the end, which subclasses may override.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.Setting
{
    /// <summary>
    /// 设置登录组别
    /// </summary>
    public class LogGroupsCom : INotifyPropertyChanged
    {
        #region 

        private decimal? _LogGroupComId;
        /// <summary>
        ///  组别Id
        /// </summary>
        [Key]
        public decimal? Log_Group_Com_Id
        {
            get
            {
                return _LogGroupComId;
            }
            set
            {
                // Assigning the value already held leaves here without raising either event, and
                // that includes null over null through the lifted != on decimal?.
                if (_LogGroupComId != value)
                {
                    SendPropertyChanging();
                    _LogGroupComId = value;
                    // This text must match the property name exactly, because bindings look the
                    // property up by it; a rename that misses it stops updates silently.
                    SendPropertyChanged("Log_Group_Com_Id");
                }
            }
        }

        /// <summary>
        /// [MaxLength(40)] is DataAnnotations metadata only, so this setter stores longer strings
        /// too; string != compares contents, not references.
        /// </summary>
        private string _LogGroupComNameA;
        /// <summary>
        ///  组别中文名
        /// </summary>
        [MaxLength(40)]
        public string Log_Group_Com_Name_A
        {
            get
            {
                return _LogGroupComNameA;
            }
            set
            {
                if (_LogGroupComNameA != value)
                {
                    SendPropertyChanging();
                    _LogGroupComNameA = value;
                    SendPropertyChanged("Log_Group_Com_Name_A");
                }
            }
        }

        private string _LogGroupComNameE;
        /// <summary>
        ///  组别英文名
        /// </summary>
        [MaxLength(40)]
        public string Log_Group_Com_Name_E
        {
            get
            {
                return _LogGroupComNameE;
            }
            set
            {
                if (_LogGroupComNameE != value)
                {
                    SendPropertyChanging();
                    _LogGroupComNameE = value;
                    SendPropertyChanged("Log_Group_Com_Name_E");
                }
            }
        }

        private decimal? _ComIdShipName;
        /// <summary>
        ///  默认可查看的船公司,-1代表所有船公司
        /// </summary>
        public decimal? Com_Id_Ship_Name
        {
            get
            {
                return _ComIdShipName;
            }
            set
            {
                // The setter stores -1 like any other number; nothing in this class expands it to
                // all companies.
                if (_ComIdShipName != value)
                {
                    SendPropertyChanging();
                    _ComIdShipName = value;
                    SendPropertyChanged("Com_Id_Ship_Name");
                }
            }
        }

        private decimal? _YearIdFrom;
        /// <summary>
        ///  查看查询的开始年份,-1代表当前系统年份
        /// </summary>
        public decimal? Year_Id_From
        {
            get
            {
                return _YearIdFrom;
            }
            set
            {
                // The start and end years are set independently, and nothing here checks that the
                // start is not after the end.
                if (_YearIdFrom != value)
                {
                    SendPropertyChanging();
                    _YearIdFrom = value;
                    SendPropertyChanged("Year_Id_From");
                }
            }
        }

        private decimal? _YearIdTo;
        /// <summary>
        ///  查看查询的截至年份,-1代表当前系统年份
        /// </summary>
        public decimal? Year_Id_To
        {
            get
            {
                return _YearIdTo;
            }
            set
            {
                if (_YearIdTo != value)
                {
                    SendPropertyChanging();
                    _YearIdTo = value;
                    SendPropertyChanged("Year_Id_To");
                }
            }
        }


        #endregion

        #region 

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// One static args object with an empty name is shared by every instance and property, so
        /// PropertyChanging handlers learn that a change is coming but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        protected virtual void SendPropertyChanging()
        {
            if ((null != this.PropertyChanging))
            {
                // Raised before the field is written, so a handler reading the property still sees
                // the old value.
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
