/*
 * Holds one instalment-detail row: a decimal key, decimal references named for a student, a
 * registration, a course, a course-day rule and a price-table source, string dates for collection,
 * next collection and creation, a note, a reminder flag and three amounts. Each property keeps a
 * private backing field. The setter compares the incoming value with that field and, only when
 * they differ, raises PropertyChanging, stores the value, and raises PropertyChanged with the
 * property name. Four getters, the flag and the three amounts, route their fields through
 * ToolsShare.Nvl with a zero argument, and the rest return the field as stored. No member computes
 * one amount from another; each amount is set on its own.
 */
namespace RENVAREX.Entities.EDU
{
    /// <summary>
    /// EduInstalmentD
    /// </summary>
    /// <summary>
    /// 分期收费详情
    /// </summary>
    using System;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;

    public class EduInstalmentD : INotifyPropertyChanged
    {

        /// <summary>
        /// Reference fields start as null and stay null until assigned, and their getters apply no
        /// fallback, so callers must handle a missing reference.
        /// </summary>
        private decimal? _ClsDaysId;

        /// <summary>
        /// 课程上课规则明细
        /// </summary>
        public decimal? Cls_Days_Id
        {
            get { return this._ClsDaysId; }
            set
            {
                if (this._ClsDaysId != value)
                {
                    this.SendPropertyChanging();
                    this._ClsDaysId = value;
                    this.SendPropertyChanged("Cls_Days_Id");
                }
            }
        }

        private decimal? _ClsId;

        /// <summary>
        /// 课程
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

        /// <summary>
        /// The three date properties are free strings with no format or length check, and changing
        /// only the formatting of a date still raises both change events.
        /// </summary>
        private string _CreationDate;

        /// <summary>
        /// 行产生日期
        /// </summary>                    
        public string Creation_Date
        {
            get { return this._CreationDate; }
            set
            {
                if (this._CreationDate != value)
                {
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        private string _EduInstDDate;

        /// <summary>
        /// 收款日期
        /// </summary>                    
        public string Edu_Inst_D_Date
        {
            get { return this._EduInstDDate; }
            set
            {
                if (this._EduInstDDate != value)
                {
                    this.SendPropertyChanging();
                    this._EduInstDDate = value;
                    this.SendPropertyChanged("Edu_Inst_D_Date");
                }
            }
        }

        /// <summary>
        /// The key is required for attribute validation, but a freshly created instance holds null
        /// here until a caller sets it.
        /// </summary>
        private decimal? _EduInstDId;

        /// <summary>
        /// 主键
        /// </summary>
        [Key]
        [Required(ErrorMessage = "Edu_Inst_D_Id  不能为空")]
        public decimal? Edu_Inst_D_Id
        {
            get { return this._EduInstDId; }
            set
            {
                if (this._EduInstDId != value)
                {
                    this.SendPropertyChanging();
                    this._EduInstDId = value;
                    this.SendPropertyChanged("Edu_Inst_D_Id");
                }
            }
        }

        private string _EduInstDNextPayDate;

        /// <summary>
        /// 下一次收款日期
        /// </summary>                    
        public string Edu_Inst_D_Next_Pay_Date
        {
            get { return this._EduInstDNextPayDate; }
            set
            {
                if (this._EduInstDNextPayDate != value)
                {
                    this.SendPropertyChanging();
                    this._EduInstDNextPayDate = value;
                    this.SendPropertyChanged("Edu_Inst_D_Next_Pay_Date");
                }
            }
        }

        /// <summary>
        /// Up to 4000 characters pass the StringLength check, which is inclusive; the setter itself
        /// never trims or rejects a longer note.
        /// </summary>
        private string _EduInstDNote;

        /// <summary>
        /// 备注
        /// </summary>
        [StringLength(4000, ErrorMessage = "Edu_Inst_D_Note  的长度要小于 4000  个字符")]
        public string Edu_Inst_D_Note
        {
            get { return this._EduInstDNote; }
            set
            {
                if (this._EduInstDNote != value)
                {
                    this.SendPropertyChanging();
                    this._EduInstDNote = value;
                    this.SendPropertyChanged("Edu_Inst_D_Note");
                }
            }
        }

        private int? _EduInstDRemFlag;

        /// <summary>
        /// 默认值 : 0
        /// </summary>
        public int? Edu_Inst_D_Rem_Flag
        {
            // The flag's getter passes the field and 0 to ToolsShare.Nvl, while the setter tests
            // the raw field, so with a null field, assigning 0 counts as a change and fires both
            // events.
            get { return ToolsShare.Nvl(this._EduInstDRemFlag, 0); }
            set
            {
                if (this._EduInstDRemFlag != value)
                {
                    this.SendPropertyChanging();
                    this._EduInstDRemFlag = value;
                    this.SendPropertyChanged("Edu_Inst_D_Rem_Flag");
                }
            }
        }

        /// <summary>
        /// Edu_Inst_D_Value is stored independently of Edu_Inst_D_Value_Before_Dis and
        /// Edu_Inst_D_Inst_Dis; setting one never updates the others, and nothing in this class
        /// keeps them consistent with each other.
        /// </summary>
        private double? _EduInstDValue;

        /// <summary>
        /// 默认值 : 0
        /// </summary>
        public double? Edu_Inst_D_Value
        {
            get { return ToolsShare.Nvl(this._EduInstDValue, 0d); }
            set
            {
                // double? comparison is exact: 0.1 + 0.2 stored earlier and 0.3 assigned now
                // differ (0.30000000000000004 versus 0.3), so both events fire although the
                // amounts look equal.
                if (this._EduInstDValue != value)
                {
                    this.SendPropertyChanging();
                    this._EduInstDValue = value;
                    this.SendPropertyChanged("Edu_Inst_D_Value");
                }
            }
        }


        private decimal? _StdId;

        /// <summary>
        /// 学生
        /// </summary>
        public decimal? Std_Id
        {
            get { return this._StdId; }
            set
            {
                if (this._StdId != value)
                {
                    this.SendPropertyChanging();
                    this._StdId = value;
                    this.SendPropertyChanged("Std_Id");
                }
            }
        }

        private decimal? _StdRgstrId;

        /// <summary>
        /// 学生报名
        /// </summary>
        public decimal? Std_Rgstr_Id
        {
            get { return this._StdRgstrId; }
            set
            {
                if (this._StdRgstrId != value)
                {
                    this.SendPropertyChanging();
                    this._StdRgstrId = value;
                    this.SendPropertyChanged("Std_Rgstr_Id");
                }
            }
        }

        private decimal? _ClsPayDaysId;

        /// <summary>
        /// 课程基本价格表来源ID
        /// </summary>
        public decimal? Cls_Pay_Days_Id
        {
            get { return this._ClsPayDaysId; }
            set
            {
                if (this._ClsPayDaysId != value)
                {
                    this.SendPropertyChanging();
                    this._ClsPayDaysId = value;
                    this.SendPropertyChanged("Cls_Pay_Days_Id");
                }
            }
        }

        /// <summary>
        /// Like the other amounts, this one is read through ToolsShare.Nvl with 0d as the second
        /// argument and written without any range check, so negative values are stored as given.
        /// </summary>
        private double? _EduInstDValueBeforeDis;

        /// <summary>
        /// 默认值 : 0
        /// </summary>                    
        public double? Edu_Inst_D_Value_Before_Dis
        {
            get { return ToolsShare.Nvl(this._EduInstDValueBeforeDis, 0d); }
            set
            {
                if (this._EduInstDValueBeforeDis != value)
                {
                    this.SendPropertyChanging();
                    this._EduInstDValueBeforeDis = value;
                    this.SendPropertyChanged("Edu_Inst_D_Value_Before_Dis");
                }
            }
        }

        private double? _EduInstDInstDis;

        /// <summary>
        /// 默认值 : 0
        /// </summary>                    
        public double? Edu_Inst_D_Inst_Dis
        {
            get { return ToolsShare.Nvl(this._EduInstDInstDis, 0d); }
            set
            {
                if (this._EduInstDInstDis != value)
                {
                    this.SendPropertyChanging();
                    this._EduInstDInstDis = value;
                    this.SendPropertyChanged("Edu_Inst_D_Inst_Dis");
                }
            }
        }

        /// <summary>
        /// 属性值发生变化前触发。
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// A single static args object with an empty name serves every instance and every property,
        /// so PropertyChanging tells listeners only that this object is about to change.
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
            // Subclasses can override this protected virtual method, and because the setters call
            // it before the field is assigned, an override still sees the old value.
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
            if (this.PropertyChanged != null)
            {
                // Raised after the field is written, so a handler that reads the property sees the
                // new value.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }

}
