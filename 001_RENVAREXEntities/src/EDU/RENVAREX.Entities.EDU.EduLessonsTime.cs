/*
 * Holds one lesson-time setting: a decimal key, an optional course reference, a reference into an
 * option group of weekdays, and a four-character time string. Each setter compares against its
 * private field and, only on a difference, raises PropertyChanging, stores the value, then raises
 * PropertyChanged with the property name. No getter here applies a fallback.
 */
namespace RENVAREX.Entities.EDU
{
    /// <summary>
    /// EduLessonsTime
    /// </summary>
    /// <summary>
    /// 课程上课时间配置
    /// </summary>
    using System;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;

    public class EduLessonsTime : INotifyPropertyChanged
    {

        private decimal? _ClsId;

        /// <summary>
        /// 课程（可为空）
        /// </summary>
        public decimal? Cls_Id
        {
            get { return this._ClsId; }
            set
            {
                if (this._ClsId != value)
                {
                    this.SendPropertyChanging();
                    this._ClsId = value;
                    this.SendPropertyChanged("Cls_Id");
                }
            }
        }

        private decimal? _ComIdLsnDay;

        /// <summary>
        /// 选项配置表中LessonDays组(星期数)
        /// </summary>
        public decimal? Com_Id_Lsn_Day
        {
            get { return this._ComIdLsnDay; }
            set
            {
                if (this._ComIdLsnDay != value)
                {
                    this.SendPropertyChanging();
                    this._ComIdLsnDay = value;
                    this.SendPropertyChanged("Com_Id_Lsn_Day");
                }
            }
        }

        /// <summary>
        /// Required applies only under DataAnnotations validation, and a new instance reports null
        /// here until it is set.
        /// </summary>
        private decimal? _LsnId;

        /// <summary>
        /// 主键
        /// </summary>
        [Key]
        [Required(ErrorMessage = "Lsn_Id  不能为空")]
        public decimal? Lsn_Id
        {
            get { return this._LsnId; }
            set
            {
                if (this._LsnId != value)
                {
                    this.SendPropertyChanging();
                    this._LsnId = value;
                    this.SendPropertyChanged("Lsn_Id");
                }
            }
        }
        /// <summary>
        /// Only the length is declared: StringLength(4) lets a validator accept up to four
        /// characters, so "1008", "12" and "99ab" all pass. The hour and minute ranges in the
        /// summary are not checked anywhere in this class.
        /// </summary>
        private string _LsnTime;

        /// <summary>
        /// 时分(四位数字，且第一位数字不可以为0，前两位在1~12范围内，后两位在0~59范围内，一般格式为：1008 相当于10:08AM)
        /// </summary>
        [StringLength(4, ErrorMessage = "Lsn_Time  的长度要小于 4    个字符")]
        public string Lsn_Time
        {
            get { return this._LsnTime; }
            set
            {
                // Ordinal string comparison means "1008" assigned over "1008" raises nothing,
                // while "1008" assigned over null raises both events.
                if (this._LsnTime != value)
                {

                    this.SendPropertyChanging();
                    this._LsnTime = value;
                    this.SendPropertyChanged("Lsn_Time");
                }
            }
        }

        /// <summary>
        /// 属性值发生变化前触发。
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Static and shared across instances, so every PropertyChanging notification carries this
        /// empty property name.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
       

        /// <summary>
        /// 属性值发生变化后触发。
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        

        /// <summary>
        /// 属性值发生变化前触发。
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        
		/// <summary>
        /// 属性值发生变化后触发。
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            // Each call allocates new args carrying the setter's literal name, such as "Lsn_Time",
            // which listeners match against.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }

}
