/*
 * Defines two entity classes, each mapped to a database table as its summary states, that keep row
 * values in private nullable fields and expose them through properties. Every setter follows one
 * path: it compares the incoming value with the raw field, and only when they differ does it call
 * SendPropertyChanging, store the value, then call SendPropertyChanged with the property's own
 * name. Many getters pass their field through ToolsShare.Nvl with a zero or empty-string default,
 * so a getter's result can differ from the raw value the setter compares against. Instances share
 * no state except the one static PropertyChangingEventArgs held by each class.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.ACC
{
    /// <summary>
    /// Class For Table ACC_VOUCHERS_D
    /// </summary>
    public class AccVouchersD : INotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// Backing fields for the column properties below. All of them start as null because the
        /// constructor assigns nothing. Setters compare incoming values against these raw fields,
        /// not against what the getters return.
        /// </summary>
        private System.Nullable<decimal> _AccId;
        private System.Nullable<decimal> _BlId;
        private System.Nullable<decimal> _CostCenterId;
        /// <summary>
        /// The creation date is held as a plain string, and this class neither parses nor checks
        /// its format.
        /// </summary>
        private string _CreationDate;
        private System.Nullable<decimal> _CurId;
        private System.Nullable<int> _EnabledFlag;
        private System.Nullable<double> _RateAmount;
        private System.Nullable<decimal> _VchrId;
        private System.Nullable<double> _VchrdCredit;
        /// <summary>
        /// Any text is accepted for this flag. Nothing here ties it to the debit or credit amounts.
        /// </summary>
        private string _VchrdCreditDebitFlag;
        private System.Nullable<double> _VchrdCreditS;
        private System.Nullable<int> _VchrdCustomsValueFlag;
        private System.Nullable<double> _VchrdDebit;
        private System.Nullable<double> _VchrdDebitS;
        private System.Nullable<double> _VchrdFCredit;
        private System.Nullable<double> _VchrdFDebit;
        private System.Nullable<decimal> _VchrdId;
        private string _VchrdNote;
        private System.Nullable<int> _VchrdOutOfCost;
        private System.Nullable<int> _VchrdSerial;
        private System.Nullable<double> _VchrdCreditW;
        private System.Nullable<double> _VchrdDebitW;
        private System.Nullable<decimal> _InvId;
        private System.Nullable<int> _VchrdAllowDebitPeriodChqDays;
        private System.Nullable<decimal> _ClsId;
        private string _VchrdRcptNum;
        private System.Nullable<decimal> _LgsBlId;
        /// <summary>
        /// Unlike the other int columns, this one's getter returns the raw nullable value.
        /// </summary>
        private System.Nullable<int> _NewInsertedPosition;
        private string _AccXcKey;
        private System.Nullable<decimal> _CostCenterId2;
        private System.Nullable<decimal> _CostCenterId3;
        private System.Nullable<decimal> _CostCenterId4;
        private System.Nullable<decimal> _CostCenterId5;
        private System.Nullable<decimal> _EmpIdDonors;
        private System.Nullable<decimal> _DonorId;
        #endregion
        #region Columns
        /// <summary>
        /// Column For ACC_ID
        /// </summary>
        public System.Nullable<decimal> Acc_Id
        {
            // Returns the raw nullable field, so callers see null until a value has been assigned.
            get { return _AccId; }
            set
            {
                // This uses the lifted nullable comparison. Null against null counts as equal and
                // raises nothing. Null against 0, or 3 against 4, counts as a change and raises
                // both events.
                if (_AccId != value)
                {
                    // The changing notification fires while the field still holds the old value,
                    // and the changed notification fires after the new value is stored. Swapping
                    // these steps would show handlers the wrong value.
                    SendPropertyChanging();
                    this._AccId = value;
                    // The literal must match the property name exactly, underscores included. If
                    // the property is renamed without updating the literal, listeners keyed on the
                    // new name never hear of changes.
                    SendPropertyChanged("Acc_Id");
                }
            }
        }
        /// <summary>
        /// Column For Lgs_Bl_Id
        /// </summary>
        public System.Nullable<decimal> Lgs_Bl_Id
        {
            get { return _LgsBlId; }
            set
            {
                if (_LgsBlId != value)
                {
                    SendPropertyChanging();
                    this._LgsBlId = value;
                    SendPropertyChanged("Lgs_Bl_Id");
                }
            }
        }
        /// <summary>
        /// Column For BL_ID
        /// </summary>
        public System.Nullable<decimal> Bl_Id
        {
            // Held separately from Lgs_Bl_Id above. The class keeps no link between the two
            // values.
            get { return _BlId; }
            set
            {
                if (_BlId != value)
                {
                    SendPropertyChanging();
                    this._BlId = value;
                    SendPropertyChanged("Bl_Id");
                }
            }
        }
        /// <summary>
        /// Column For INV_ID 
        /// </summary>
        public System.Nullable<decimal> Inv_Id 
        {
            get { return _InvId; }
            set
            {
                if (_InvId != value)
                {
                    SendPropertyChanging();
                    this._InvId = value;
                    SendPropertyChanged("Inv_Id");
                }
            }
        }
        /// <summary>
        /// Column For COST_CENTER_ID
        /// </summary>
        public System.Nullable<decimal> Cost_Center_Id
        {
            get { return _CostCenterId; }
            set
            {
                if (_CostCenterId != value)
                {
                    SendPropertyChanging();
                    this._CostCenterId = value;
                    SendPropertyChanged("Cost_Center_Id");
                }
            }
        }
        /// <summary>
        /// Column For CREATION_DATE
        /// </summary>
        public string Creation_Date
        {
            // Returns the stored string unchanged, possibly null.
            get { return _CreationDate; }
            set
            {
                // String inequality compares contents ordinally. Null and "" count as different,
                // so assigning "" over a null field raises both events.
                if (_CreationDate != value)
                {
                    SendPropertyChanging();
                    this._CreationDate = value;
                    SendPropertyChanged("Creation_Date");
                }
            }
        }
        /// <summary>
        /// Column For CUR_ID
        /// </summary>
        public System.Nullable<decimal> Cur_Id
        {
            get { return _CurId; }
            set
            {
                if (_CurId != value)
                {
                    SendPropertyChanging();
                    this._CurId = value;
                    SendPropertyChanged("Cur_Id");
                }
            }
        }
        /// <summary>
        /// Column For ENABLED_FLAG
        /// </summary>
        public System.Nullable<int> Enabled_Flag
        {
            // The getter routes the field through ToolsShare.Nvl with int 0, but the setter still
            // compares against the raw field. For example, with the field null, assigning 0 counts
            // as a change and raises both events, whatever the getter returned before.
            get { return ToolsShare.Nvl(this._EnabledFlag,0); }
            set
            {
                if (_EnabledFlag != value)
                {
                    SendPropertyChanging();
                    this._EnabledFlag = value;
                    SendPropertyChanged("Enabled_Flag");
                }
            }
        }
        /// <summary>
        /// Column For RATE_AMOUNT
        /// </summary>
        public System.Nullable<double> Rate_Amount
        {
            // 0d is a double literal, matching this field's double type. The int columns pass
            // plain 0 instead.
            get { return ToolsShare.Nvl(this._RateAmount,0d); }
            set
            {
                // For doubles, NaN != NaN is true, so assigning NaN raises both events every time,
                // even when the field already holds NaN.
                if (_RateAmount != value)
                {
                    SendPropertyChanging();
                    this._RateAmount = value;
                    SendPropertyChanged("Rate_Amount");
                }
            }
        }
        /// <summary>
        /// Column For VCHR_ID
        /// </summary>
        public System.Nullable<decimal> Vchr_Id
        {
            get { return _VchrId; }
            set
            {
                if (_VchrId != value)
                {
                    SendPropertyChanging();
                    this._VchrId = value;
                    SendPropertyChanged("Vchr_Id");
                }
            }
        }
        /// <summary>
        /// Column For VCHRD_CREDIT
        /// </summary>
        public System.Nullable<double> Vchrd_Credit
        {
            // The amount getters from here through Vchrd_Credit_W all follow this pattern. Each
            // debit and credit value is stored independently, and nothing here keeps any two of
            // them consistent. Both a debit and a credit may be nonzero on the same row.
            get { return ToolsShare.Nvl(this._VchrdCredit,0d); }
            set
            {
                if (_VchrdCredit != value)
                {
                    SendPropertyChanging();
                    this._VchrdCredit = value;
                    SendPropertyChanged("Vchrd_Credit");
                }
            }
        }
        /// <summary>
        /// Column For Vchrd_Credit_Debit_Flag
        /// </summary>
        public string Vchrd_Credit_Debit_Flag
        {
            // Returns the raw string, possibly null. Unlike Bl_Num in the other class, it has no
            // empty-string default.
            get { return _VchrdCreditDebitFlag; }
            set
            {
                if (_VchrdCreditDebitFlag != value)
                {
                    SendPropertyChanging();
                    this._VchrdCreditDebitFlag = value;
                    SendPropertyChanged("Vchrd_Credit_Debit_Flag");
                }
            }
        }
        /// <summary>
        /// Column For VCHRD_CREDIT_S
        /// </summary>
        public System.Nullable<double> Vchrd_Credit_S
        {
            get { return ToolsShare.Nvl(this._VchrdCreditS,0d); }
            set
            {
                if (_VchrdCreditS != value)
                {
                    SendPropertyChanging();
                    this._VchrdCreditS = value;
                    SendPropertyChanged("Vchrd_Credit_S");
                }
            }
        }
        /// <summary>
        /// Column For VCHRD_CUSTOMS_VALUE_FLAG
        /// </summary>
        public System.Nullable<int> Vchrd_Customs_Value_Flag
        {
            get { return ToolsShare.Nvl(this._VchrdCustomsValueFlag,0); }
            set
            {
                if (_VchrdCustomsValueFlag != value)
                {
                    SendPropertyChanging();
                    this._VchrdCustomsValueFlag = value;
                    SendPropertyChanged("Vchrd_Customs_Value_Flag");
                }
            }
        }
        /// <summary>
        /// Column For VCHRD_DEBIT
        /// </summary>
        public System.Nullable<double> Vchrd_Debit
        {
            get { return ToolsShare.Nvl(this._VchrdDebit,0d); }
            set
            {
                if (_VchrdDebit != value)
                {
                    SendPropertyChanging();
                    this._VchrdDebit = value;
                    SendPropertyChanged("Vchrd_Debit");
                }
            }
        }
        /// <summary>
        /// Column For VCHRD_DEBIT_S
        /// </summary>
        public System.Nullable<double> Vchrd_Debit_S
        {
            get { return ToolsShare.Nvl(this._VchrdDebitS,0d); }
            set
            {
                if (_VchrdDebitS != value)
                {
                    SendPropertyChanging();
                    this._VchrdDebitS = value;
                    SendPropertyChanged("Vchrd_Debit_S");
                }
            }
        }
        /// <summary>
        /// Column For VCHRD_F_CREDIT
        /// </summary>
        public System.Nullable<double> Vchrd_F_Credit
        {
            get { return ToolsShare.Nvl(this._VchrdFCredit,0d); }
            set
            {
                if (_VchrdFCredit != value)
                {
                    SendPropertyChanging();
                    this._VchrdFCredit = value;
                    SendPropertyChanged("Vchrd_F_Credit");
                }
            }
        }
        /// <summary>
        /// Column For VCHRD_F_DEBIT
        /// </summary>
        public System.Nullable<double> Vchrd_F_Debit
        {
            get { return ToolsShare.Nvl(this._VchrdFDebit,0d); }
            set
            {
                if (_VchrdFDebit != value)
                {
                    SendPropertyChanging();
                    this._VchrdFDebit = value;
                    SendPropertyChanged("Vchrd_F_Debit");
                }
            }
        }
        /// <summary>
        /// Column For VCHRD_ID
        /// </summary>
        public System.Nullable<decimal> Vchrd_Id
        {
            // Stored independently of Vchr_Id. Setting one never changes the other.
            get { return _VchrdId; }
            set
            {
                if (_VchrdId != value)
                {
                    SendPropertyChanging();
                    this._VchrdId = value;
                    SendPropertyChanged("Vchrd_Id");
                }
            }
        }
        /// <summary>
        /// Column For VCHRD_NOTE
        /// </summary>
        public string Vchrd_Note
        {
            // Returns the raw note, possibly null, with no trimming or length check.
            get { return _VchrdNote; }
            set
            {
                if (_VchrdNote != value)
                {
                    SendPropertyChanging();
                    this._VchrdNote = value;
                    SendPropertyChanged("Vchrd_Note");
                }
            }
        }
        /// <summary>
        /// Column For VCHRD_OUT_OF_COST
        /// </summary>
        public System.Nullable<int> Vchrd_Out_Of_Cost
        {
            get { return ToolsShare.Nvl(this._VchrdOutOfCost,0); }
            set
            {
                if (_VchrdOutOfCost != value)
                {
                    SendPropertyChanging();
                    this._VchrdOutOfCost = value;
                    SendPropertyChanged("Vchrd_Out_Of_Cost");
                }
            }
        }
        /// <summary>
        /// Column For VCHRD_ALLOW_DEBIT_PERIOD_CHQ_DAYS
        /// </summary>
        public System.Nullable<int> Vchrd_Allow_Debit_Period_Chq_Days
        {
            get { return ToolsShare.Nvl(this._VchrdAllowDebitPeriodChqDays,0); }
            set
            {
                if (_VchrdAllowDebitPeriodChqDays != value)
                {
                    SendPropertyChanging();
                    this._VchrdAllowDebitPeriodChqDays = value;
                    SendPropertyChanged("Vchrd_Allow_Debit_Period_Chq_Days");
                }
            }
        }
        /// <summary>
        /// Column For VCHRD_SERIAL
        /// </summary>
        public System.Nullable<int> Vchrd_Serial
        {
            // The serial passes through ToolsShare.Nvl with 0. This class enforces no uniqueness
            // or ordering among serials.
            get { return ToolsShare.Nvl(this._VchrdSerial,0); }
            set
            {
                if (_VchrdSerial != value)
                {
                    SendPropertyChanging();
                    this._VchrdSerial = value;
                    SendPropertyChanged("Vchrd_Serial");
                }
            }
        }

        /// <summary>
        /// Column For VCHRD_DEBIT_W
        /// </summary>
        public System.Nullable<double> Vchrd_Debit_W
        {
            // Same pattern as the other amount columns: reads go through Nvl with 0d, and writes
            // compare the raw field.
            get { return ToolsShare.Nvl(this._VchrdDebitW, 0d); }
            set
            {
                if (_VchrdDebitW != value)
                {
                    SendPropertyChanging();
                    this._VchrdDebitW = value;
                    SendPropertyChanged("Vchrd_Debit_W");
                }
            }
        }
        /// <summary>
        /// Column For VCHRD_CREDIT_W
        /// </summary>
        public System.Nullable<double> Vchrd_Credit_W
        {
            get { return ToolsShare.Nvl(this._VchrdCreditW, 0d); }
            set
            {
                if (_VchrdCreditW != value)
                {
                    SendPropertyChanging();
                    this._VchrdCreditW = value;
                    SendPropertyChanged("Vchrd_Credit_W");
                }
            }
        }
        /// <summary>
        /// Column For CLS_ID
        /// </summary>
        public System.Nullable<decimal> Cls_Id
        {
            // Returns the raw nullable value, with no default applied.
            get { return _ClsId; }
            set
            {
                if (_ClsId != value)
                {
                    SendPropertyChanging();
                    this._ClsId = value;
                    SendPropertyChanged("Cls_Id");
                }
            }
        }
        /// <summary>
        /// Column For VCHRD_RCPT_NUM
        /// </summary>
        public string Vchrd_Rcpt_Num
        {
            // The receipt number is kept as a string, so values such as leading zeros are
            // preserved exactly as assigned.
            get { return _VchrdRcptNum; }
            set
            {
                if (_VchrdRcptNum != value)
                {
                    SendPropertyChanging();
                    this._VchrdRcptNum = value;
                    SendPropertyChanged("Vchrd_Rcpt_Num");
                }
            }
        }
        /// <summary>
        /// Column For NEW_INSERTED_POSITION
        /// </summary>
        public System.Nullable<int> New_Inserted_Position
        {
            // This getter returns the raw nullable with no Nvl call, so callers can receive null
            // here, unlike Vchrd_Serial.
            get { return _NewInsertedPosition; }
            set
            {
                if (_NewInsertedPosition != value)
                {
                    SendPropertyChanging();
                    this._NewInsertedPosition = value;
                    SendPropertyChanged("New_Inserted_Position");
                }
            }
        }
        /// <summary>
        /// A string column without a summary, following the same compare, notify, store, notify
        /// pattern.
        /// </summary>
        public string Acc_Xc_Key
        {
            get { return _AccXcKey; }
            set
            {
                if (_AccXcKey != value)
                {
                    SendPropertyChanging();
                    this._AccXcKey = value;
                    SendPropertyChanged("Acc_Xc_Key");
                }
            }
        }
        /// <summary>
        /// These four extra cost-centre slots, Id2 through Id5, assign their field without this.,
        /// which has the same effect. Nothing checks that they differ from Cost_Center_Id or from
        /// each other.
        /// </summary>
        public System.Nullable<decimal> Cost_Center_Id2
        {
            get { return _CostCenterId2; }
            set
            {
                if (_CostCenterId2 != value)
                {
                    SendPropertyChanging();
                    _CostCenterId2 = value;
                    SendPropertyChanged("Cost_Center_Id2");
                }
            }
        }
        public System.Nullable<decimal> Cost_Center_Id3
        {
            get { return _CostCenterId3; }
            set
            {
                if (_CostCenterId3 != value)
                {
                    SendPropertyChanging();
                    _CostCenterId3 = value;
                    SendPropertyChanged("Cost_Center_Id3");
                }
            }
        }
        public System.Nullable<decimal> Cost_Center_Id4
        {
            get { return _CostCenterId4; }
            set
            {
                if (_CostCenterId4 != value)
                {
                    SendPropertyChanging();
                    _CostCenterId4 = value;
                    SendPropertyChanged("Cost_Center_Id4");
                }
            }
        }
        public System.Nullable<decimal> Cost_Center_Id5
        {
            get { return _CostCenterId5; }
            set
            {
                if (_CostCenterId5 != value)
                {
                    SendPropertyChanging();
                    _CostCenterId5 = value;
                    SendPropertyChanged("Cost_Center_Id5");
                }
            }
        }
        /// <summary>
        /// A nullable identifier stored independently of Donor_Id below. The class enforces no
        /// relation between the two.
        /// </summary>
        public System.Nullable<decimal> Emp_Id_Donors
        {
            get { return _EmpIdDonors; }
            set
            {
                if (_EmpIdDonors != value)
                {
                    SendPropertyChanging();
                    this._EmpIdDonors = value;
                    SendPropertyChanged("Emp_Id_Donors");
                }
            }
        }
        /// <summary>
        /// The last column of this class, with the same change-detection behaviour as the others.
        /// </summary>
        public System.Nullable<decimal> Donor_Id
        {
            get { return _DonorId; }
            set
            {
                if (_DonorId != value)
                {
                    SendPropertyChanging();
                    this._DonorId = value;
                    SendPropertyChanged("Donor_Id");
                }
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Sets nothing, so every field starts null and no events fire. Assignments in an object
        /// initializer do run the setters, but no handler can be attached yet, so nothing is
        /// delivered.
        /// </summary>
        public AccVouchersD()
        {
        }
        #endregion
        #region INotifyPropertyChanging Members

        /// <summary>
        /// The class lists only INotifyPropertyChanged. This event is therefore reachable through
        /// the class type, not through an INotifyPropertyChanging reference.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// A single static instance is shared by every AccVouchersD object and every property, and
        /// it carries an empty name. A changing handler cannot tell which property is changing; the
        /// following PropertyChanged call names it.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
        /// <summary>
        /// Protected and virtual. Every setter routes through this method, so an override in a
        /// subclass alters the pre-change notification for all columns at once.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscribers nothing is raised, but the calling setter still goes on to
            // assign the field.
            if ((this.PropertyChanging != null))
                this.PropertyChanging(this, emptychanging);
        }

        #endregion 
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised once per effective assignment. It is not raised when the new value equals the
        /// stored one.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Unlike the changing notification, each call allocates fresh event arguments carrying the
        /// caller's property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
namespace RENVAREX.Entities.ACC
{
    /// <summary>
    /// Class For Table CLR_BILL_PERMISSIONS
    /// </summary>
    public class ClrBillPermissions : INotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// Backing fields, all null after construction. _BlDate feeds both Bl_Date and the derived
        /// Bl_Date_D.
        /// </summary>
        private string _BlDate;
        private string _BlNum;
        private System.Nullable<decimal> _PermId;
        private string _PermNote;
        private System.Nullable<decimal> _YearId;
        #endregion
        #region Columns
        /// <summary>
        /// Column For BL_DATE
        /// </summary>
        public string Bl_Date
        {
            // Returns the stored text as assigned, possibly null, with no conversion.
            get { return _BlDate; }
            set
            {
                if (_BlDate != value)
                {
                    SendPropertyChanging();
                    this._BlDate = value;
                    SendPropertyChanged("Bl_Date");
                }
            }
        }
        /// <summary>
        /// Column For BL_DATE
        /// </summary>
        public string Bl_Date_D
        {
            // Computed on every read by passing the current _BlDate to ToolsShare.Char_To_Date2.
            // No separate value is stored for this property.
            get { return ToolsShare.Char_To_Date2(_BlDate); }
            // The empty setter means assignments compile and run but change nothing and raise no
            // events. A change to Bl_Date raises PropertyChanged with "Bl_Date" only; no event
            // ever names "Bl_Date_D".
            set { }
            
        }
        /// <summary>
        /// Column For BL_NUM
        /// </summary>
        public string Bl_Num
        {
            // Reads go through ToolsShare.Nvl with "", while the setter compares the raw _BlNum.
            // Assigning "" to a null field therefore counts as a change and raises both events.
            get { return ToolsShare.Nvl(_BlNum,""); }
            set
            {
                if (_BlNum != value)
                {
                    SendPropertyChanging();
                    this._BlNum = value;
                    SendPropertyChanged("Bl_Num");
                }
            }
        }
        /// <summary>
        /// Column For PERM_ID
        /// </summary>
        public System.Nullable<decimal> Perm_Id
        {
            // Returns the raw nullable identifier, null until assigned.
            get { return _PermId; }
            set
            {
                if (_PermId != value)
                {
                    SendPropertyChanging();
                    this._PermId = value;
                    SendPropertyChanged("Perm_Id");
                }
            }
        }
        /// <summary>
        /// Column For PERM_NOTE
        /// </summary>
        public string Perm_Note
        {
            // Returns the stored note as is, possibly null.
            get { return _PermNote; }
            set
            {
                if (_PermNote != value)
                {
                    SendPropertyChanging();
                    this._PermNote = value;
                    SendPropertyChanged("Perm_Note");
                }
            }
        }
        /// <summary>
        /// Column For YEAR_ID
        /// </summary>
        public System.Nullable<decimal> Year_Id
        {
            // Stored as a nullable decimal with no range check on the year value.
            get { return _YearId; }
            set
            {
                if (_YearId != value)
                {
                    SendPropertyChanging();
                    this._YearId = value;
                    SendPropertyChanged("Year_Id");
                }
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Leaves every field null. Bl_Date_D then depends on how Char_To_Date2 handles a null
        /// input.
        /// </summary>
        public ClrBillPermissions()
        {
        }
        #endregion
        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// This class keeps its own static instance, separate from the one in AccVouchersD, with
        /// the same empty-name behaviour.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
        /// <summary>
        /// Overridable in the same way as in AccVouchersD. Every setter of this class calls it
        /// before storing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
                this.PropertyChanging(this, emptychanging);
        }

        #endregion 
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Builds new arguments with the given name on each call. It is invoked only after the
        /// field has been updated.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
