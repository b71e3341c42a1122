/*
 * Holds one teaching-centre record: a decimal key, a required number, Arabic and English names,
 * optional email and phone, an enable flag, a percentage, and decimal references named for an
 * account and a centre type. Each setter compares the incoming value with its private field and,
 * only if they differ, raises PropertyChanging with an empty name, stores the value, and raises
 * PropertyChanged with the property's own name. Only the enable flag's getter goes through
 * ToolsShare.Nvl; the percentage and references come back exactly as stored, null included. Length
 * and presence rules are attributes that take effect only when validation is run.
 */
namespace RENVAREX.Entities.EDU
{/// <summary>
 /// EduLocations
 /// </summary>
/// <summary>
/// 教学中心
/// </summary>
    using System;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    
    public class EduLocations : INotifyPropertyChanged
    {

        /// <summary>
        /// Kept as a plain nullable reference; no numbering or calculation of the account happens
        /// in this class.
        /// </summary>
        private decimal? _AccId;

        /// <summary>
        /// 会计科目表(编号自动计算)
        /// </summary>
        public decimal? Acc_Id
        {
            get { return this._AccId; }
            set
            {
                if (this._AccId != value)
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }

        private decimal? _ComIdEduLctnType;

        /// <summary>
        /// 教学中心类型 (参照选项配置表中EduLocationsType组)
        /// </summary>
        public decimal? Com_Id_Edu_Lctn_Type
        {
            get { return this._ComIdEduLctnType; }
            set
            {
                if (this._ComIdEduLctnType != value)
                {
                    this.SendPropertyChanging();
                    this._ComIdEduLctnType = value;
                    this.SendPropertyChanged("Com_Id_Edu_Lctn_Type");
                }
            }
        }

        /// <summary>
        /// Only the length is limited, to 100 characters inclusive; no address format is checked.
        /// </summary>
        private string _LctnEmail;

        /// <summary>
        /// 培训中心 电子邮箱
        /// </summary>
        [StringLength(100, ErrorMessage = "Lctn_Email  的长度要小于 100  个字符")]
        public string Lctn_Email
        {
            get { return this._LctnEmail; }
            set
            {
                if (this._LctnEmail != value)
                {
                    this.SendPropertyChanging();
                    this._LctnEmail = value;
                    this.SendPropertyChanged("Lctn_Email");
                }
            }
        }

        /// <summary>
        /// The summary names 0 and 1, but the setter accepts any int, such as 2 or -1, and stores
        /// it unchanged.
        /// </summary>
        private int? _LctnEnableFlag;

        /// <summary>
        /// 启用状态:0停止使用，1启用
        /// </summary>                    
        public int? Lctn_Enable_Flag
        {
            // Reading goes through ToolsShare.Nvl with 0, but writing compares the raw field, so
            // clearing a stored 1 to null raises both events and the getter then hands null and 0
            // to Nvl.
            get { return ToolsShare.Nvl(this._LctnEnableFlag, 0); }
            set
            {
                if (this._LctnEnableFlag != value)
                {
                    this.SendPropertyChanging();
                    this._LctnEnableFlag = value;
                    this.SendPropertyChanged("Lctn_Enable_Flag");
                }
            }
        }

        private decimal? _LctnId;

        /// <summary>
        /// 主键
        /// </summary>
        [Key]
        [Required(ErrorMessage = "Lctn_Id  不能为空")]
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

        private string _LctnNameA;

        /// <summary>
        /// 阿拉伯语
        /// </summary>
        [Required(ErrorMessage = "Lctn_Name_A  不能为空")]
        [StringLength(200, ErrorMessage = "Lctn_Name_A  的长度要小于 200  个字符")]
        public string Lctn_Name_A
        {
            get { return this._LctnNameA; }
            set
            {
                if (this._LctnNameA != value)
                {
                    this.SendPropertyChanging();
                    this._LctnNameA = value;
                    this.SendPropertyChanged("Lctn_Name_A");
                }
            }
        }

        private string _LctnNameE;

        /// <summary>
        /// 英语
        /// </summary>
        [Required(ErrorMessage = "Lctn_Name_E  不能为空")]
        [StringLength(200, ErrorMessage = "Lctn_Name_E  的长度要小于 200  个字符")]
        public string Lctn_Name_E
        {
            get { return this._LctnNameE; }
            set
            {
                if (this._LctnNameE != value)
                {
                    this.SendPropertyChanging();
                    this._LctnNameE = value;
                    this.SendPropertyChanged("Lctn_Name_E");
                }
            }
        }

        /// <summary>
        /// Required and StringLength(50) mean a validator rejects a null, empty or 51-character
        /// number, while 50 characters pass.
        /// </summary>
        private string _LctnNum;

        /// <summary>
        /// 编号
        /// </summary>
        [Required(ErrorMessage = "Lctn_Num  不能为空")]
        [StringLength(50, ErrorMessage = "Lctn_Num  的长度要小于 50  个字符")]
        public string Lctn_Num
        {
            get { return this._LctnNum; }
            set
            {
                if (this._LctnNum != value)
                {
                    this.SendPropertyChanging();
                    this._LctnNum = value;
                    this.SendPropertyChanged("Lctn_Num");
                }
            }
        }

        /// <summary>
        /// Stored as given with no range check: 15 is kept as 15, and 150 or -5 are kept too.
        /// Nothing in this class applies the percentage to any income.
        /// </summary>
        private decimal? _LctnPercentage;

        /// <summary>
        /// 中心拿外教收入比例：%(外教合同有外教拿钱，这个是中心抽取外教的钱的另一部分)
        /// </summary>
        public decimal? Lctn_Percentage
        {
            get { return this._LctnPercentage; }
            set
            {
                // decimal comparison ignores scale, so 15.0 assigned over 15 raises no events and
                // the stored 15 keeps its original scale.
                if (this._LctnPercentage != value)
                {
                    this.SendPropertyChanging();
                    this._LctnPercentage = value;
                    this.SendPropertyChanged("Lctn_Percentage");
                }
            }
        }

        private string _LctnPhone;

        /// <summary>
        /// 联系电话
        /// </summary>
        [StringLength(50, ErrorMessage = "Lctn_Phone  的长度要小于 50  个字符")]
        public string Lctn_Phone
        {
            get { return this._LctnPhone; }
            set
            {
                if (this._LctnPhone != value)
                {
                    this.SendPropertyChanging();
                    this._LctnPhone = value;
                    this.SendPropertyChanged("Lctn_Phone");
                }
            }
        }

        /// <summary>
        /// 属性值发生变化前触发。
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// A shared static instance that names no property, so a PropertyChanging listener cannot
        /// tell a name edit from a phone edit.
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
            // PropertyChanging exists as a public event, but the class declares only
            // INotifyPropertyChanged, so code that looks for INotifyPropertyChanging will not find
            // it.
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
                // The string passed in becomes the event's PropertyName unchanged.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }

}
