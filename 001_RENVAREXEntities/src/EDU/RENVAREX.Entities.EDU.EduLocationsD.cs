/*
 * Holds one specialty-centre record: a decimal key, a required number, required Arabic and English
 * names, optional mail and phone, and a decimal reference with the same name as the
 * teaching-centre key. Every setter compares the new value with its private field and, only when
 * they differ, raises PropertyChanging, writes the field, and raises PropertyChanged with the
 * property's name. No getter in this class applies a fallback, so unset values read back as null.
 * The declared attributes describe validation rules, but the setters do not enforce them.
 */
namespace RENVAREX.Entities.EDU
{
    /// <summary>
    /// EduLocationsD
    /// </summary>
    /// <summary>
    /// 专业中心
    /// </summary>
    using System;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;

    public class EduLocationsD : INotifyPropertyChanged
    {

        /// <summary>
        /// Required on a nullable decimal means a validator fails while this is null; zero passes
        /// because it is a value.
        /// </summary>
        private decimal? _LctnDId;

        /// <summary>
        /// 主键
        /// </summary>
        [Key]
        [Required(ErrorMessage = "Lctn_D_Id  不能为空")]
        public decimal? Lctn_D_Id
        {
            get { return this._LctnDId; }
            set
            {
                if (this._LctnDId != value)
                {
                    this.SendPropertyChanging();
                    this._LctnDId = value;
                    this.SendPropertyChanged("Lctn_D_Id");
                }
            }
        }

        /// <summary>
        /// Up to 100 characters pass the inclusive length check, and an empty string also passes
        /// because this property has no Required.
        /// </summary>
        private string _LctnDMail;

        /// <summary>
        /// 邮箱
        /// </summary>
        [StringLength(100, ErrorMessage = "Lctn_D_Mail  的长度要小于 100  个字符")]
        public string Lctn_D_Mail
        {
            get { return this._LctnDMail; }
            set
            {
                if (this._LctnDMail != value)
                {
                    this.SendPropertyChanging();
                    this._LctnDMail = value;
                    this.SendPropertyChanged("Lctn_D_Mail");
                }
            }
        }

        /// <summary>
        /// During validation, Required rejects null, empty and, by default, whitespace-only names,
        /// and 200 characters is the inclusive maximum.
        /// </summary>
        private string _LctnDNameA;

        /// <summary>
        /// 阿拉伯语
        /// </summary>
        [Required(ErrorMessage = "Lctn_D_Name_A  不能为空")]
        [StringLength(200, ErrorMessage = "Lctn_D_Name_A  的长度要小于 200  个字符")]
        public string Lctn_D_Name_A
        {
            get { return this._LctnDNameA; }
            set
            {
                if (this._LctnDNameA != value)
                {
                    this.SendPropertyChanging();
                    this._LctnDNameA = value;
                    this.SendPropertyChanged("Lctn_D_Name_A");
                }
            }
        }

        private string _LctnDNameE;

        /// <summary>
        /// 英语
        /// </summary>
        [Required(ErrorMessage = "Lctn_D_Name_E  不能为空")]
        [StringLength(200, ErrorMessage = "Lctn_D_Name_E  的长度要小于 200  个字符")]
        public string Lctn_D_Name_E
        {
            get { return this._LctnDNameE; }
            set
            {
                // String inequality is by value: assigning an equal string built elsewhere raises
                // no events, but a change in case alone, such as "north" to "North", raises both.
                if (this._LctnDNameE != value)
                {
                    this.SendPropertyChanging();
                    this._LctnDNameE = value;
                    this.SendPropertyChanged("Lctn_D_Name_E");
                }
            }
        }

        private string _LctnDNum;

        /// <summary>
        /// 编号
        /// </summary>
        [Required(ErrorMessage = "Lctn_D_Num  不能为空")]
        [StringLength(50, ErrorMessage = "Lctn_D_Num  的长度要小于 50  个字符")]
        public string Lctn_D_Num
        {
            get { return this._LctnDNum; }
            set
            {
                if (this._LctnDNum != value)
                {
                    this.SendPropertyChanging();
                    this._LctnDNum = value;
                    this.SendPropertyChanged("Lctn_D_Num");
                }
            }
        }

        private string _LctnDPhone;

        /// <summary>
        /// 电话
        /// </summary>
        [StringLength(50, ErrorMessage = "Lctn_D_Phone  的长度要小于 50  个字符")]
        public string Lctn_D_Phone
        {
            get { return this._LctnDPhone; }
            set
            {
                if (this._LctnDPhone != value)
                {
                    this.SendPropertyChanging();
                    this._LctnDPhone = value;
                    this.SendPropertyChanged("Lctn_D_Phone");
                }
            }
        }

        /// <summary>
        /// Not marked Required, so a record with a null Lctn_Id passes attribute validation, and
        /// nothing here checks that the value refers to an existing centre.
        /// </summary>
        private decimal? _LctnId;

        /// <summary>
        /// 教学中心
        /// </summary>
        public decimal? Lctn_Id
        {
            get { return this._LctnId; }
            set
            {
                if (this._LctnId != value)
                {
                    this.SendPropertyChanging();
                    this._LctnId = value;
                    this.SendPropertyChanged("Lctn_Id");
                }
            }
        }

        /// <summary>
        /// 属性值发生变化前触发。
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Created once for the type and reused for each PropertyChanging call from every instance.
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
            // With no PropertyChanging subscriber, the setters skip straight to storing the value.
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
                // Fires after the new value is in the field, so handlers reading the Lctn_D_
                // properties see it.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }

}
