/*
 * Holds one course-category record: a decimal key, a required number, required Arabic and English
 * names, a string creation date, and a decimal reference named for basic course information. Each
 * property writes its private field only when the incoming value differs, raising PropertyChanging
 * before the write and PropertyChanged with the property name after it. No getter here applies a
 * default, and the validation attributes act only when a DataAnnotations validator inspects the
 * object.
 */
namespace RENVAREX.Entities.EDU
{/// <summary>
 /// EduMainClasses
 /// </summary>
/// <summary>
/// 课程种类
/// </summary>
    using System;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    
    public class EduMainClasses : INotifyPropertyChanged
    {

        /// <summary>
        /// A nullable reference with no Required attribute, so a null value passes attribute
        /// validation.
        /// </summary>
        private decimal? _CrsId;

        /// <summary>
        /// 课程基本信息表
        /// </summary>
        public decimal? Crs_Id
        {
            get { return this._CrsId; }
            set
            {
                if (this._CrsId != value)
                {
                    this.SendPropertyChanging();
                    this._CrsId = value;
                    this.SendPropertyChanged("Crs_Id");
                }
            }
        }

        /// <summary>
        /// Unlike the plain Creation_Date elsewhere, this property carries the Main_Cls_ prefix, so
        /// listeners must match the literal "Main_Cls_Creation_Date".
        /// </summary>
        private string _MainClsCreationDate;

        /// <summary>
        /// 行产生日期
        /// </summary>                    
        public string Main_Cls_Creation_Date
        {
            get { return this._MainClsCreationDate; }
            set
            {
                if (this._MainClsCreationDate != value)
                {
                    this.SendPropertyChanging();
                    this._MainClsCreationDate = value;
                    this.SendPropertyChanged("Main_Cls_Creation_Date");
                }
            }
        }

        /// <summary>
        /// Key and Required mark this as the identifier; a new instance starts with null and fails
        /// Required until the key is set.
        /// </summary>
        private decimal? _MainClsId;

        /// <summary>
        /// 主键
        /// </summary>
        [Key]
        [Required(ErrorMessage = "Main_Cls_Id  不能为空")]
        public decimal? Main_Cls_Id
        {
            get { return this._MainClsId; }
            set
            {
                // Comparison is numeric, so 7 and 7.0 are equal here and re-assigning either
                // raises nothing.
                if (this._MainClsId != value)
                {
                    this.SendPropertyChanging();
                    this._MainClsId = value;
                    this.SendPropertyChanged("Main_Cls_Id");
                }
            }
        }

        private string _MainClsNameA;

        /// <summary>
        /// 阿拉伯语
        /// </summary>
        [Required(ErrorMessage = "Main_Cls_Name_A  不能为空")]
        [StringLength(200, ErrorMessage = "Main_Cls_Name_A  的长度要小于 200  个字符")]
        public string Main_Cls_Name_A
        {
            get { return this._MainClsNameA; }
            set
            {
                if (this._MainClsNameA != value)
                {
                    this.SendPropertyChanging();
                    this._MainClsNameA = value;
                    this.SendPropertyChanged("Main_Cls_Name_A");
                }
            }
        }

        private string _MainClsNameE;

        /// <summary>
        /// 英语
        /// </summary>
        [Required(ErrorMessage = "Main_Cls_Name_E  不能为空")]
        [StringLength(200, ErrorMessage = "Main_Cls_Name_E  的长度要小于 200  个字符")]
        public string Main_Cls_Name_E
        {
            get { return this._MainClsNameE; }
            set
            {
                if (this._MainClsNameE != value)
                {
                    this.SendPropertyChanging();
                    this._MainClsNameE = value;
                    this.SendPropertyChanged("Main_Cls_Name_E");
                }
            }
        }

        /// <summary>
        /// A validator accepts 1 to 50 characters, but the setter stores any string, including
        /// null.
        /// </summary>
        private string _MainClsNum;

        /// <summary>
        /// 编号
        /// </summary>
        [Required(ErrorMessage = "Main_Cls_Num  不能为空")]
        [StringLength(50, ErrorMessage = "Main_Cls_Num  的长度要小于 50  个字符")]
        public string Main_Cls_Num
        {
            get { return this._MainClsNum; }
            set
            {
                if (this._MainClsNum != value)
                {
                    this.SendPropertyChanging();
                    this._MainClsNum = value;
                    this.SendPropertyChanged("Main_Cls_Num");
                }
            }
        }

        /// <summary>
        /// 属性值发生变化前触发。
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// This static args object's empty name is what every PropertyChanging handler receives,
        /// regardless of which property is being set.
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
            // Invoked from each setter before the field changes, so a handler reading properties
            // still sees the old values.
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
                // Allocates fresh args for each notification, unlike the shared changing args
                // above.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }

}
