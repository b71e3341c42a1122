/*
 * Holds one accounting voucher record as a mutable object that raises change notifications. Its
 * fields are nullable decimal identifiers, string keys, dates, notes and user names, and nullable
 * Int32 flags. Every setter compares the incoming value with its backing field. Only when they
 * differ does it call SendPropertyChanging, store the value, then call SendPropertyChanged with
 * the property's public name. Getters return the field as stored, except the five flag properties,
 * whose getters route the field through ToolsShare.Nvl with 0. The class performs no validation
 * and no cross-field checks, so keeping related values consistent is up to the code that fills it.
 */
using System;
using System.ComponentModel;
namespace RENVAREX.Entities.ACC
{
    /// <summary>
    /// The declaration names only INotifyPropertyChanged, yet the class also exposes a
    /// PropertyChanging event. Both events are raised through the two protected virtual helpers at
    /// the bottom, so a subclass can override them to intercept or suppress notifications for every
    /// property at once.
    /// </summary>
    public class AccVouchers : INotifyPropertyChanged
    {
        #region Properties
        /// <summary>
        /// Each backing field holds exactly what its setter last received. All of them are
        /// reference or nullable types, and the constructor assigns none, so a new instance starts
        /// with every field null until callers fill it.
        /// </summary>
        private System.Nullable<decimal> _AccAdminExpId;
        private System.Nullable<decimal> _BlId;
        private System.Nullable<decimal> _LgsBlId;
        private System.Nullable<decimal> _BrnchId;
        /// <summary>
        /// Keys, dates, notes, numbers and user names are kept as plain strings. Nothing here
        /// parses, trims or normalises them, so any format rules belong to the code that reads or
        /// writes the object.
        /// </summary>
        private System.String _VchrKey;
        private System.Nullable<decimal> _CasExpId;
        private System.Nullable<decimal> _CaseId;
        private System.Nullable<decimal> _ContId;
        private System.String _CreationDate;
        /// <summary>
        /// The five Int32 fields (_EnabledFlag, _VchrChequeFlag, _VchrDisappearFlag,
        /// _VchrSavedFlag, _VchrActualFlag) are the only ones whose getters pass through
        /// ToolsShare.Nvl. The field itself can still hold null.
        /// </summary>
        private System.Nullable<System.Int32> _EnabledFlag;
        private System.Nullable<decimal> _GldInvId;
        private System.Nullable<decimal> _InvId;
        private System.Nullable<decimal> _InvIdExpenses;
        private System.Nullable<decimal> _PayMId;
        private System.Nullable<decimal> _SalesManId;
        private System.Nullable<decimal> _TrnsBonExpId;
        private System.Nullable<decimal> _TrnsInvId;
        private System.Nullable<System.Int32> _VchrChequeFlag;
        private System.String _VchrDate;
        private System.Nullable<System.Int32> _VchrDisappearFlag;
        private System.Nullable<decimal> _VchrId;
        private System.String _VchrNote;
        private System.String _VchrNote2;
        private System.String _VchrNum;
        private System.Nullable<System.Int32> _VchrSavedFlag;
        private System.Nullable<decimal> _VchrSubNum;
        private System.Nullable<decimal> _VchrTypeId;
        private System.Nullable<decimal> _YearId;
        private System.Nullable<decimal> _ClsDaysId;
        private System.Nullable<decimal> _EduInstDId;
        private System.Nullable<decimal> _CarInvId;
        private System.Nullable<decimal> _AccExpId;
        private System.String _LastModifiedDate;
        private System.String _LastModifiedUser;
        private System.String _CreationUserDate;
        private System.String _CreationUser;
        private System.String _VchrFromDate;
        private System.String _VchrToDate;
        private System.Nullable<System.Int32> _VchrActualFlag;
        private System.Nullable<decimal> _CarShipCardId;
        private System.Nullable<decimal> _CarShipContExpdId;
        private System.Nullable<decimal> _CarShipCarId;
        private System.Nullable<decimal> _LgsExpId;
        private System.Nullable<decimal> _TicId;
        private System.String _SalesManCshBoxKey;
        private System.Nullable<decimal> _SalesManCshBoxId;
        private System.Nullable<decimal> _InstRegId;
        private System.Nullable<decimal> _InstRegdId;
        /// <summary>
        /// _VchrTypeIdOriginal and _VchrNumReserved are stored apart from _VchrTypeId and _VchrNum.
        /// No setter copies one into the other, so callers that need both must assign both.
        /// </summary>
        private System.Nullable<decimal> _VchrTypeIdOriginal;
        private System.String _VchrNumReserved;


        /// <summary>
        /// Each property repeats one setter shape: test for a change, raise PropertyChanging,
        /// assign the field, raise PropertyChanged with the property's name. A new property should
        /// follow the same order and pass its own public name.
        /// </summary>
        public System.Nullable<decimal> Acc_Admin_Exp_Id
        {
            set
            {
                // The lifted != on decimal? decides whether anything happens. Null against null is
                // equal and raises nothing; null against 5 differs. 5 against 5.00 is numerically
                // equal, so assigning 5.00 over 5 fires no event and the field keeps the old value
                // with its old scale.
                if (this._AccAdminExpId != value)
                {
                    // PropertyChanging goes out before the assignment, so its handlers still read
                    // the old value through the getter. PropertyChanged follows the assignment, so
                    // its handlers read the new one.
                    this.SendPropertyChanging();
                    this._AccAdminExpId = value;
                    // This literal must match the public property name ("Acc_Admin_Exp_Id"), not
                    // the field name. Bindings look the property up by this text, so renaming the
                    // property without editing the string leaves its notifications pointing at a
                    // name that no longer exists.
                    this.SendPropertyChanged("Acc_Admin_Exp_Id");
                }
            }
            get { return this._AccAdminExpId; }
        }
        public System.Nullable<decimal> Bl_Id
        {
            set
            {
                if (this._BlId != value)
                {
                    this.SendPropertyChanging();
                    this._BlId = value;
                    this.SendPropertyChanged("Bl_Id");
                }
            }
            get { return this._BlId; }
        }
        public System.Nullable<decimal> Lgs_Bl_Id
        {
            set
            {
                if (this._LgsBlId != value)
                {
                    this.SendPropertyChanging();
                    this._LgsBlId = value;
                    this.SendPropertyChanged("Lgs_Bl_Id");
                }
            }
            get { return this._LgsBlId; }
        }
        public System.Nullable<decimal> Brnch_Id
        {
            set
            {
                if (this._BrnchId != value)
                {
                    this.SendPropertyChanging();
                    this._BrnchId = value;
                    this.SendPropertyChanged("Brnch_Id");
                }
            }
            get { return this._BrnchId; }
        }
        public System.String Vchr_Key
        {
            set
            {
                // For strings, != compares by value, ordinally and case-sensitively. "A1" to "a1"
                // counts as a change, and so does null to "". Assigning an equal string held in a
                // different instance raises nothing.
                if (this._VchrKey != value)
                {
                    this.SendPropertyChanging();
                    this._VchrKey = value;
                    this.SendPropertyChanged("Vchr_Key");
                }
            }
            get { return this._VchrKey; }
        }
        public System.Nullable<decimal> Cas_Exp_Id
        {
            set
            {
                if (this._CasExpId != value)
                {
                    this.SendPropertyChanging();
                    this._CasExpId = value;
                    this.SendPropertyChanged("Cas_Exp_Id");
                }
            }
            get { return this._CasExpId; }
        }
        public System.Nullable<decimal> Case_Id
        {
            set
            {
                if (this._CaseId != value)
                {
                    this.SendPropertyChanging();
                    this._CaseId = value;
                    this.SendPropertyChanged("Case_Id");
                }
            }
            get { return this._CaseId; }
        }
        public System.Nullable<decimal> Cont_Id
        {
            set
            {
                if (this._ContId != value)
                {
                    this.SendPropertyChanging();
                    this._ContId = value;
                    this.SendPropertyChanged("Cont_Id");
                }
            }
            get { return this._ContId; }
        }
        /// <summary>
        /// Creation_Date is a string, not a DateTime. Two spellings of the same moment compare
        /// unequal and raise change events, because no format is imposed here.
        /// </summary>
        public System.String Creation_Date
        {
            set
            {
                if (this._CreationDate != value)
                {
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
            get { return this._CreationDate; }
        }
        public System.Nullable<System.Int32> Enabled_Flag
        {
            set
            {
                // The test uses the raw field, not the getter. With _EnabledFlag null, assigning 0
                // passes (null != 0), raises both events, and replaces the stored null with 0.
                if (this._EnabledFlag != value)
                {
                    this.SendPropertyChanging();
                    this._EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
            }
            // The getter returns the result of ToolsShare.Nvl on the field with a fallback of 0,
            // not the field itself. What a binding reads therefore comes from that call, while the
            // setter's change test uses the raw field.
            get { return ToolsShare.Nvl(this._EnabledFlag, 0); }
        }
        public System.Nullable<System.Int32> Vchr_Actual_Flag
        {
            set
            {
                if (this._VchrActualFlag != value)
                {
                    this.SendPropertyChanging();
                    this._VchrActualFlag = value;
                    this.SendPropertyChanged("Vchr_Actual_Flag");
                }
            }
            get { return ToolsShare.Nvl(this._VchrActualFlag, 0); }
        }
        public System.Nullable<decimal> Gld_Inv_Id
        {
            set
            {
                if (this._GldInvId != value)
                {
                    this.SendPropertyChanging();
                    this._GldInvId = value;
                    this.SendPropertyChanged("Gld_Inv_Id");
                }
            }
            get { return this._GldInvId; }
        }
        public System.Nullable<decimal> Cls_Days_Id
        {
            set
            {
                if (this._ClsDaysId != value)
                {
                    this.SendPropertyChanging();
                    this._ClsDaysId = value;
                    this.SendPropertyChanged("Cls_Days_Id");
                }
            }
            get { return this._ClsDaysId; }
        }
        public System.Nullable<decimal> Edu_Inst_D_Id
        {
            set
            {
                if (this._EduInstDId != value)
                {
                    this.SendPropertyChanging();
                    this._EduInstDId = value;
                    this.SendPropertyChanged("Edu_Inst_D_Id");
                }
            }
            get { return this._EduInstDId; }
        }
        public System.Nullable<decimal> Car_Inv_Id
        {
            set
            {
                if (this._CarInvId != value)
                {
                    this.SendPropertyChanging();
                    this._CarInvId = value;
                    this.SendPropertyChanged("Car_Inv_Id");
                }
            }
            get { return this._CarInvId; }
        }
        /// <summary>
        /// Last_Modified_Date and Last_Modified_User are not stamped when other properties change.
        /// They change only when assigned directly, like any other property.
        /// </summary>
        public System.String Last_Modified_Date
        {
            set
            {
                if (this._LastModifiedDate != value)
                {
                    this.SendPropertyChanging();
                    this._LastModifiedDate = value;
                    this.SendPropertyChanged("Last_Modified_Date");
                }
            }
            get { return this._LastModifiedDate; }
        }
        public System.String Last_Modified_User
        {
            set
            {
                if (this._LastModifiedUser != value)
                {
                    this.SendPropertyChanging();
                    this._LastModifiedUser = value;
                    this.SendPropertyChanged("Last_Modified_User");
                }
            }
            get { return this._LastModifiedUser; }
        }
        /// <summary>
        /// Creation_User_Date has its own field and event name, separate from Creation_Date.
        /// Setting one leaves the other untouched.
        /// </summary>
        public System.String Creation_User_Date
        {
            set
            {
                if (this._CreationUserDate != value)
                {
                    this.SendPropertyChanging();
                    this._CreationUserDate = value;
                    this.SendPropertyChanged("Creation_User_Date");
                }
            }
            get { return this._CreationUserDate; }
        }
        public System.String Vchr_To_Date
        {
            set
            {
                if (this._VchrToDate != value)
                {
                    this.SendPropertyChanging();
                    this._VchrToDate = value;
                    this.SendPropertyChanged("Vchr_To_Date");
                }
            }
            get { return this._VchrToDate; }
        }
        public System.String Vchr_From_Date
        {
            set
            {
                // The test omits "this." but reads the same field. Vchr_From_Date and Vchr_To_Date
                // are stored independently, with no check that they form an ordered range.
                if (_VchrFromDate != value)
                {
                    this.SendPropertyChanging();
                    this._VchrFromDate = value;
                    this.SendPropertyChanged("Vchr_From_Date");
                }
            }
            get { return this._VchrFromDate; }
        }
        public System.String Creation_User
        {
            set
            {
                if (this._CreationUser != value)
                {
                    this.SendPropertyChanging();
                    this._CreationUser = value;
                    this.SendPropertyChanged("Creation_User");
                }
            }
            get { return this._CreationUser; }
        }
        public System.Nullable<decimal> Inv_Id
        {
            set
            {
                if (this._InvId != value)
                {
                    this.SendPropertyChanging();
                    this._InvId = value;
                    this.SendPropertyChanged("Inv_Id");
                }
            }
            get { return this._InvId; }
        }
        /// <summary>
        /// Inv_Id_Expenses is a field separate from Inv_Id. Assigning either one raises events only
        /// under its own name and never alters the other.
        /// </summary>
        public System.Nullable<decimal> Inv_Id_Expenses
        {
            set
            {
                if (this._InvIdExpenses != value)
                {
                    this.SendPropertyChanging();
                    this._InvIdExpenses = value;
                    this.SendPropertyChanged("Inv_Id_Expenses");
                }
            }
            get { return this._InvIdExpenses; }
        }
        public System.Nullable<decimal> Pay_M_Id
        {
            set
            {
                if (this._PayMId != value)
                {
                    this.SendPropertyChanging();
                    this._PayMId = value;
                    this.SendPropertyChanged("Pay_M_Id");
                }
            }
            get { return this._PayMId; }
        }
        public System.Nullable<decimal> Sales_Man_Id
        {
            set
            {
                if (this._SalesManId != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManId = value;
                    this.SendPropertyChanged("Sales_Man_Id");
                }
            }
            get { return this._SalesManId; }
        }
        public System.Nullable<decimal> Trns_Bon_Exp_Id
        {
            set
            {
                if (this._TrnsBonExpId != value)
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpId = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_Id");
                }
            }
            get { return this._TrnsBonExpId; }
        }
        public System.Nullable<decimal> Trns_Inv_Id
        {
            set
            {
                if (this._TrnsInvId != value)
                {
                    this.SendPropertyChanging();
                    this._TrnsInvId = value;
                    this.SendPropertyChanged("Trns_Inv_Id");
                }
            }
            get { return this._TrnsInvId; }
        }
        public System.Nullable<System.Int32> Vchr_Cheque_Flag
        {
            set
            {
                // The flag is an Int32, not a bool, and the setter accepts any integer. Values
                // such as 2 or -1 are stored as given.
                if (this._VchrChequeFlag != value)
                {
                    this.SendPropertyChanging();
                    this._VchrChequeFlag = value;
                    this.SendPropertyChanged("Vchr_Cheque_Flag");
                }
            }
            get { return ToolsShare.Nvl(this._VchrChequeFlag, 0); }
        }
        public System.String Vchr_Date
        {
            set
            {
                if (this._VchrDate != value)
                {
                    this.SendPropertyChanging();
                    this._VchrDate = value;
                    this.SendPropertyChanged("Vchr_Date");
                }
            }
            get { return this._VchrDate; }
        }
        public System.Nullable<System.Int32> Vchr_Disappear_Flag
        {
            set
            {
                if (this._VchrDisappearFlag != value)
                {
                    this.SendPropertyChanging();
                    this._VchrDisappearFlag = value;
                    this.SendPropertyChanged("Vchr_Disappear_Flag");
                }
            }
            get { return ToolsShare.Nvl(this._VchrDisappearFlag, 0); }
        }
        public System.Nullable<decimal> Vchr_Id
        {
            set
            {
                // Vchr_Id is settable like every other property and raises the same notifications.
                // Nothing in this class treats it as read-only or assigns it.
                if (this._VchrId != value)
                {
                    this.SendPropertyChanging();
                    this._VchrId = value;
                    this.SendPropertyChanged("Vchr_Id");
                }
            }
            get { return this._VchrId; }
        }
        public System.String Vchr_Note
        {
            set
            {
                if (this._VchrNote != value)
                {
                    this.SendPropertyChanging();
                    this._VchrNote = value;
                    this.SendPropertyChanged("Vchr_Note");
                }
            }
            get { return this._VchrNote; }
        }
        public System.String Vchr_Note2
        {
            set
            {
                if (this._VchrNote2 != value)
                {
                    this.SendPropertyChanging();
                    this._VchrNote2 = value;
                    this.SendPropertyChanged("Vchr_Note2");
                }
            }
            get { return this._VchrNote2; }
        }
        /// <summary>
        /// Vchr_Num is text while Vchr_Sub_Num is a decimal?. A number written as "007" keeps its
        /// leading zeros in Vchr_Num, but a sub-number loses any such formatting once stored as a
        /// decimal.
        /// </summary>
        public System.String Vchr_Num
        {
            set
            {
                if (this._VchrNum != value)
                {
                    this.SendPropertyChanging();
                    this._VchrNum = value;
                    this.SendPropertyChanged("Vchr_Num");
                }
            }
            get { return this._VchrNum; }
        }
        public System.Nullable<System.Int32> Vchr_Saved_Flag
        {
            set
            {
                if (this._VchrSavedFlag != value)
                {
                    this.SendPropertyChanging();
                    this._VchrSavedFlag = value;
                    this.SendPropertyChanged("Vchr_Saved_Flag");
                }
            }
            get { return ToolsShare.Nvl(this._VchrSavedFlag, 0); }
        }
        public System.Nullable<decimal> Vchr_Sub_Num
        {
            set
            {
                if (this._VchrSubNum != value)
                {
                    this.SendPropertyChanging();
                    this._VchrSubNum = value;
                    this.SendPropertyChanged("Vchr_Sub_Num");
                }
            }
            get { return this._VchrSubNum; }
        }
        /// <summary>
        /// Changing Vchr_Type_Id raises only "Vchr_Type_Id". Vchr_Type_Id_Original is a separate
        /// field that keeps its value unless assigned itself.
        /// </summary>
        public System.Nullable<decimal> Vchr_Type_Id
        {
            set
            {
                if (this._VchrTypeId != value)
                {
                    this.SendPropertyChanging();
                    this._VchrTypeId = value;
                    this.SendPropertyChanged("Vchr_Type_Id");
                }
            }
            get { return this._VchrTypeId; }
        }
        public System.Nullable<decimal> Year_Id
        {
            set
            {
                if (this._YearId != value)
                {
                    this.SendPropertyChanging();
                    this._YearId = value;
                    this.SendPropertyChanged("Year_Id");
                }
            }
            get { return this._YearId; }
        }
        public System.Nullable<decimal> Acc_Exp_Id
        {
            set
            {
                if (this._AccExpId != value)
                {
                    this.SendPropertyChanging();
                    this._AccExpId = value;
                    this.SendPropertyChanged("Acc_Exp_Id");
                }
            }
            get { return this._AccExpId; }
        }
        public System.Nullable<decimal> Car_Ship_Card_Id
        {
            set
            {
                if (this._CarShipCardId != value)
                {
                    this.SendPropertyChanging();
                    this._CarShipCardId = value;
                    this.SendPropertyChanged("Car_Ship_Card_Id");
                }
            }
            get { return this._CarShipCardId; }
        }
        public System.Nullable<decimal> Car_Ship_Cont_Expd_Id
        {
            set
            {
                if (this._CarShipContExpdId != value)
                {
                    this.SendPropertyChanging();
                    this._CarShipContExpdId = value;
                    this.SendPropertyChanged("Car_Ship_Cont_Expd_Id");
                }
            }
            get { return this._CarShipContExpdId; }
        }
        public System.Nullable<decimal> Car_Ship_Car_Id
        {
            set
            {
                if (this._CarShipCarId != value)
                {
                    this.SendPropertyChanging();
                    this._CarShipCarId = value;
                    this.SendPropertyChanged("Car_Ship_Car_Id");
                }
            }
            get { return this._CarShipCarId; }
        }
        public System.Nullable<decimal> Lgs_Exp_Id
        {
            set
            {
                if (this._LgsExpId != value)
                {
                    this.SendPropertyChanging();
                    this._LgsExpId = value;
                    this.SendPropertyChanged("Lgs_Exp_Id");
                }
            }
            get { return this._LgsExpId; }
        }
        public System.Nullable<decimal> Tic_Id
        {
            set
            {
                if (this._TicId != value)
                {
                    this.SendPropertyChanging();
                    this._TicId = value;
                    this.SendPropertyChanged("Tic_Id");
                }
            }
            get { return this._TicId; }
        }
        /// <summary>
        /// Sales_Man_Csh_Box_Id (decimal?) and Sales_Man_Csh_Box_Key (string) are set separately.
        /// Nothing here keeps the two in step with each other or with Sales_Man_Id.
        /// </summary>
        public System.Nullable<decimal> Sales_Man_Csh_Box_Id
        {
            set
            {
                if (this._SalesManCshBoxId != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManCshBoxId = value;
                    this.SendPropertyChanged("Sales_Man_Csh_Box_Id");
                }
            }
            get { return this._SalesManCshBoxId; }
        }
        public System.String Sales_Man_Csh_Box_Key
        {
            set
            {
                if (this._SalesManCshBoxKey != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManCshBoxKey = value;
                    this.SendPropertyChanged("Sales_Man_Csh_Box_Key");
                }
            }
            get { return this._SalesManCshBoxKey; }
        }
        public System.Nullable<decimal> Inst_Reg_Id
        {
            set
            {
                if (this._InstRegId != value)
                {
                    this.SendPropertyChanging();
                    this._InstRegId = value;
                    this.SendPropertyChanged("Inst_Reg_Id");
                }
            }
            get { return this._InstRegId; }
        }
        public System.Nullable<decimal> Inst_Regd_Id
        {
            set
            {
                if (this._InstRegdId != value)
                {
                    this.SendPropertyChanging();
                    this._InstRegdId = value;
                    this.SendPropertyChanged("Inst_Regd_Id");
                }
            }
            get { return this._InstRegdId; }
        }
        public System.Nullable<decimal> Vchr_Type_Id_Original
        {
            set
            {
                if (this._VchrTypeIdOriginal != value)
                {
                    this.SendPropertyChanging();
                    this._VchrTypeIdOriginal = value;
                    this.SendPropertyChanged("Vchr_Type_Id_Original");
                }
            }
            get { return this._VchrTypeIdOriginal; }
        }
        /// <summary>
        /// Vchr_Num_Reserved is just another string. Setting it neither reads nor writes Vchr_Num.
        /// </summary>
        public System.String Vchr_Num_Reserved
        {
            set
            {
                if (this._VchrNumReserved != value)
                {
                    this.SendPropertyChanging();
                    this._VchrNumReserved = value;
                    this.SendPropertyChanged("Vchr_Num_Reserved");
                }
            }
            get { return this._VchrNumReserved; }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// The constructor is parameterless and empty, so instances are built blank and filled
        /// through the setters. Listeners attached before filling receive one PropertyChanging and
        /// one PropertyChanged per assignment that alters a value.
        /// </summary>
        public AccVouchers()
        { }
        #endregion
        #region INotifyPropertyChanging / INotifyPropertyChanged Members
        /// <summary>
        /// Declared as a plain event beside PropertyChanged. It is raised from every setter through
        /// SendPropertyChanging, always with the shared empty-name arguments.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This method takes no property name and always passes emptychanging. A PropertyChanging
        /// handler therefore sees String.Empty as PropertyName for every property and cannot tell
        /// from the arguments which one is about to change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // The handler is invoked only when at least one subscriber exists. With none, the
            // setter simply assigns the field and the call does nothing.
            if ((PropertyChanging != null))
            { PropertyChanging(this, emptychanging); }
        }

        /// <summary>
        /// A new PropertyChangedEventArgs is created on each call, carrying the name the setter
        /// passed. For example, Vchr_Id's setter sends "Vchr_Id", which lets a handler react to
        /// that one property.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            { PropertyChanged(this, new PropertyChangedEventArgs(propertyname)); }
        }
        /// <summary>
        /// A single static arguments object is shared by all AccVouchers instances and all setter
        /// calls, so raising PropertyChanging allocates nothing. It is created by the static field
        /// initializer before its first use.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        #endregion
    }
}
