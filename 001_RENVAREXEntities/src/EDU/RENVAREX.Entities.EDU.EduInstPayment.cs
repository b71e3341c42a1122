/*
 * Holds one payment-flow record: a decimal key, a free-text number, a payment amount, string
 * creation and pay dates, and decimal references named for an instalment detail and an accounting
 * voucher. Each property stores into its own private field and, only when the new value differs,
 * raises PropertyChanging before the store and PropertyChanged with its name after. The amount
 * getter goes through ToolsShare.Nvl with 0d, and every other getter returns the stored field
 * unchanged, so the decimal references can read back as null. Only the key carries Required, and
 * the number carries the sole length limit.
 */
namespace RENVAREX.Entities.EDU
{/// <summary>
 /// EduInstPayment
 /// </summary>
/// <summary>
/// 收款流水
/// </summary>
    using System;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    
    public class EduInstPayment : INotifyPropertyChanged
    {

        /// <summary>
        /// Dates are kept as plain strings that nothing here parses or checks. String comparison is
        /// by value, so writing the same day in a different spelling counts as a change.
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

        /// <summary>
        /// decimal? equality is numeric, so assigning 5.00 over a stored 5.0 is seen as no change:
        /// no events fire and the field keeps the old 5.0.
        /// </summary>
        private decimal? _EduInstDId;

        /// <summary>
        /// 收款详情
        /// </summary>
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

        private string _EduInstPayDate;

        /// <summary>
        /// 支付日期
        /// </summary>                    
        public string Edu_Inst_Pay_Date
        {
            get { return this._EduInstPayDate; }
            set
            {
                if (this._EduInstPayDate != value)
                {
                    this.SendPropertyChanging();
                    this._EduInstPayDate = value;
                    this.SendPropertyChanged("Edu_Inst_Pay_Date");
                }
            }
        }

        private decimal? _EduInstPayId;

        /// <summary>
        /// 主键
        /// </summary>
        [Key]
        [Required(ErrorMessage = "Edu_Inst_Pay_Id  不能为空")]
        public decimal? Edu_Inst_Pay_Id
        {
            get { return this._EduInstPayId; }
            set
            {
                if (this._EduInstPayId != value)
                {
                    this.SendPropertyChanging();
                    this._EduInstPayId = value;
                    this.SendPropertyChanged("Edu_Inst_Pay_Id");
                }
            }
        }

        /// <summary>
        /// The 4000-character limit is inclusive and applies only during attribute validation; the
        /// setter stores a string of any length.
        /// </summary>
        private string _EduInstPayNum;

        /// <summary>
        /// 编号
        /// </summary>
        [StringLength(4000, ErrorMessage = "Edu_Inst_Pay_Num  的长度要小于 4000  个字符")]
        public string Edu_Inst_Pay_Num
        {
            get { return this._EduInstPayNum; }
            set
            {
                if (this._EduInstPayNum != value)
                {
                    this.SendPropertyChanging();
                    this._EduInstPayNum = value;
                    this.SendPropertyChanged("Edu_Inst_Pay_Num");
                }
            }
        }

        private double? _EduInstPayPayment;

        /// <summary>
        /// 默认值 : 0
        /// </summary>
        public double? Edu_Inst_Pay_Payment
        {
            // The setter's comparison uses the raw field, not this Nvl result, so assigning 0 over
            // a null field still raises both events.
            get { return ToolsShare.Nvl(this._EduInstPayPayment, 0d); }
            set
            {
                if (this._EduInstPayPayment != value)
                {
                    this.SendPropertyChanging();
                    this._EduInstPayPayment = value;
                    this.SendPropertyChanged("Edu_Inst_Pay_Payment");
                }
            }
        }

        private decimal? _VchrId;

        /// <summary>
        /// 会计凭证
        /// </summary>
        public decimal? Vchr_Id
        {
            get { return this._VchrId; }
            set
            {
                if (this._VchrId != value)
                {
                    this.SendPropertyChanging();
                    this._VchrId = value;
                    this.SendPropertyChanged("Vchr_Id");
                }
            }
        }

        /// <summary>
        /// 属性值发生变化前触发。
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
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
            // The event field is checked for subscribers before it is invoked, so with no
            // listeners the setter only stores the value.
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
                // A new PropertyChangedEventArgs is built on each call with the exact name string
                // the setter passes, so renaming a property without updating that literal leaves
                // listeners hearing the old name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }

}
