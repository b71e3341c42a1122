/*
 * Holds one extra-fee record: a decimal key, a 50-character number, Arabic and English names of up
 * to 200 characters, a price and an enable flag, each kept in a private field behind a property.
 * Every setter follows one pattern: it compares the new value with the field, and only on a
 * difference raises PropertyChanging, stores the value, then raises PropertyChanged with the
 * property's name. The price and flag getters pass their fields through ToolsShare.Nvl with a zero
 * argument, while the other getters return the field as stored. The validation attributes are only
 * metadata, and nothing here checks them on assignment.
 */
namespace RENVAREX.Entities.EDU
{/// <summary>
 /// EduExtraFees
 /// </summary>
/// <summary>
/// 收费提示
/// </summary>
    using System;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    
    public class EduExtraFees : INotifyPropertyChanged
    {

        private int? _ExtraFeesEnableFlag;

        /// <summary>
        /// 默认值 : 0
        /// </summary>
        public int? Extra_Fees_Enable_Flag
        {
            // The getter hands the raw field and 0 to ToolsShare.Nvl, but the setter below
            // compares against the raw field, so its change test can differ from what a reader of
            // the property saw.
            get { return ToolsShare.Nvl(this._ExtraFeesEnableFlag, 0); }
            set
            {
                // Nullable int comparison treats null to null as no change and raises nothing,
                // while null to 0 counts as a change and raises both events.
                if (this._ExtraFeesEnableFlag != value)
                {
                    this.SendPropertyChanging();
                    this._ExtraFeesEnableFlag = value;
                    this.SendPropertyChanged("Extra_Fees_Enable_Flag");
                }
            }
        }

        /// <summary>
        /// Marked as the key and required, but Required rejects a null key only when a
        /// DataAnnotations validator runs, not in this setter.
        /// </summary>
        private decimal? _ExtraFeesId;

        /// <summary>
        /// 主键
        /// </summary>
        [Key]
        [Required(ErrorMessage = "Extra_Fees_Id  不能为空")]
        public decimal? Extra_Fees_Id
        {
            get { return this._ExtraFeesId; }
            set
            {
                if (this._ExtraFeesId != value)
                {
                    this.SendPropertyChanging();
                    this._ExtraFeesId = value;
                    this.SendPropertyChanged("Extra_Fees_Id");
                }
            }
        }

        /// <summary>
        /// StringLength's maximum is inclusive, so a 200-character name passes validation, and
        /// Required also rejects an empty string by default.
        /// </summary>
        private string _ExtraFeesNameA;

        /// <summary>
        /// 收费名称阿语
        /// </summary>
        [Required(ErrorMessage = "Extra_Fees_Name_A  不能为空")]
        [StringLength(200, ErrorMessage = "Extra_Fees_Name_A  的长度要小于 200  个字符")]
        public string Extra_Fees_Name_A
        {
            get { return this._ExtraFeesNameA; }
            set
            {
                if (this._ExtraFeesNameA != value)
                {
                    this.SendPropertyChanging();
                    this._ExtraFeesNameA = value;
                    this.SendPropertyChanged("Extra_Fees_Name_A");
                }
            }
        }

        private string _ExtraFeesNameE;

        /// <summary>
        /// 收费名称英文
        /// </summary>
        [Required(ErrorMessage = "Extra_Fees_Name_E  不能为空")]
        [StringLength(200, ErrorMessage = "Extra_Fees_Name_E  的长度要小于 200  个字符")]
        public string Extra_Fees_Name_E
        {
            get { return this._ExtraFeesNameE; }
            set
            {
                if (this._ExtraFeesNameE != value)
                {
                    this.SendPropertyChanging();
                    this._ExtraFeesNameE = value;
                    this.SendPropertyChanged("Extra_Fees_Name_E");
                }
            }
        }

        private string _ExtraFeesNum;

        /// <summary>
        /// 收费编号
        /// </summary>
        [Required(ErrorMessage = "Extra_Fees_Num  不能为空")]
        [StringLength(50, ErrorMessage = "Extra_Fees_Num  的长度要小于 50  个字符")]
        public string Extra_Fees_Num
        {
            get { return this._ExtraFeesNum; }
            set
            {
                if (this._ExtraFeesNum != value)
                {
                    this.SendPropertyChanging();
                    this._ExtraFeesNum = value;
                    this.SendPropertyChanged("Extra_Fees_Num");
                }
            }
        }

        private double? _ExtraFeesPrice;

        /// <summary>
        /// 默认值 : 0
        /// </summary>
        public double? Extra_Fees_Price
        {
            get { return ToolsShare.Nvl(this._ExtraFeesPrice, 0d); }
            set
            {
                // double? inequality treats NaN as unequal to itself, so assigning NaN again over
                // a stored NaN raises both events every time.
                if (this._ExtraFeesPrice != value)
                {
                    this.SendPropertyChanging();
                    this._ExtraFeesPrice = value;
                    this.SendPropertyChanged("Extra_Fees_Price");
                }
            }
        }


        /// <summary>
        /// 属性值发生变化前触发。
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// One static event-args instance with an empty property name is reused for every
        /// PropertyChanging call, so listeners learn that something is about to change but not
        /// which property.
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
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }

}
