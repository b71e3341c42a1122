/*
 * Models a parent record and two kinds of child rows as bindable objects: CShContainerExp holds
 * scalar values plus one observable collection of CShContainerExpd rows and one of
 * CShContExpdPartion rows. Each child type has its own Car_Ship_Cont_Exp_Id equal in meaning to
 * the parent's id, but nothing in this file assigns it, so code that adds rows has to copy the
 * parent id in for the link to exist. Every setter passes the backing field, value and property
 * name to the inherited SetProperty; no totals or conversions are computed anywhere here.
 */
using System.Collections.ObjectModel;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Parent object. Its scalar values start null and its two collections start empty, so a fresh
    /// instance can be bound and have rows added without a null check.
    /// </summary>
    public class CShContainerExp : BaseNotifyPropertyChanged
    {
        #region Car_Ship_Cont_Exp_Id
        private decimal? _CarShipContExpId;
        public decimal? Car_Ship_Cont_Exp_Id
        {
            get { return _CarShipContExpId; }
            set { SetProperty<decimal?>(ref _CarShipContExpId, value, "Car_Ship_Cont_Exp_Id"); }
        }
        #endregion
        #region Car_Ship_Cont_Exp_Exp_Total
        private double? _CarShipContExpExpTotal;
        /// <summary>
        /// This total is a plain stored value and is not kept in step with the child rows: after
        /// adding detail rows of 100, 200 and 50 it still reads whatever was last assigned, not
        /// 350, until someone sets it.
        /// </summary>
        public double? Car_Ship_Cont_Exp_Exp_Total
        {
            get { return _CarShipContExpExpTotal; }
            set { SetProperty<double?>(ref _CarShipContExpExpTotal, value, "Car_Ship_Cont_Exp_Exp_Total"); }
        }
        #endregion
        #region Car_Ship_Cont_Exp_Date
        private string _CarShipContExpDate;
        /// <summary>
        /// Dates in this class are strings stored as supplied, with no parsing or validation; null
        /// and an empty string are distinct values, and readers have to handle both.
        /// </summary>
        public string Car_Ship_Cont_Exp_Date
        {
            get { return _CarShipContExpDate; }
            set { SetProperty<string>(ref _CarShipContExpDate, value, "Car_Ship_Cont_Exp_Date"); }
        }
        #endregion
        #region Car_Ship_Cont_Exp_Num
        private string _CarShipContExpNum;
        public string Car_Ship_Cont_Exp_Num
        {
            get { return _CarShipContExpNum; }
            set { SetProperty<string>(ref _CarShipContExpNum, value, "Car_Ship_Cont_Exp_Num"); }
        }
        #endregion






        #region Car_Ship_Cont_Exp_Cont_Num
        private string _CarShipContExpContNum;
        /// <summary>
        /// This number is text rather than numeric, so leading zeros and any letters are kept
        /// exactly as given.
        /// </summary>
        public string Car_Ship_Cont_Exp_Cont_Num
        {
            get { return _CarShipContExpContNum; }
            set { SetProperty<string>(ref _CarShipContExpContNum, value, "Car_Ship_Cont_Exp_Cont_Num"); }
        }
        #endregion
        #region Car_Ship_Cont_Exp_Parts_Num
        private int? _CarShipContExpPartsNum;
        /// <summary>
        /// The parts count is int?, and nothing here checks it against how many rows
        /// ObsCShContExpdPartion holds, so the two can disagree.
        /// </summary>
        public int? Car_Ship_Cont_Exp_Parts_Num
        {
            get { return _CarShipContExpPartsNum; }
            set { SetProperty<int?>(ref _CarShipContExpPartsNum, value, "Car_Ship_Cont_Exp_Parts_Num"); }
        }
        #endregion
        #region Country_Id
        private decimal? _CountryId;
        public decimal? Country_Id
        {
            get { return _CountryId; }
            set { SetProperty<decimal?>(ref _CountryId, value, "Country_Id"); }
        }
        #endregion


        #region Year_Id
        /// <summary>
        /// Year_Id and Country_Id are bare ids; no year or country names are stored with them.
        /// </summary>
        private decimal? _YearId;
        public decimal? Year_Id
        {
            get { return _YearId; }
            set { SetProperty<decimal?>(ref _YearId, value, "Year_Id"); }
        }
        #endregion
        #region Car_Ship_Cont_Arv_Date
        private string _CarShipContArvDate;
        public string Car_Ship_Cont_Arv_Date
        {
            get { return _CarShipContArvDate; }
            set { SetProperty<string>(ref _CarShipContArvDate, value, "Car_Ship_Cont_Arv_Date"); }
        }
        #endregion
        #region Car_Ship_Cont_Bill_Of_Lading
        /// <summary>
        /// Stored as free text with no format check.
        /// </summary>
        private string _CarShipContBillOfLading;
        public string Car_Ship_Cont_Bill_Of_Lading
        {
            get { return _CarShipContBillOfLading; }
            set { SetProperty<string>(ref _CarShipContBillOfLading, value, "Car_Ship_Cont_Bill_Of_Lading"); }
        }
        #endregion
        #region Car_Ship_Cont_Arv_Date_Aqaba
        /// <summary>
        /// This and Car_Ship_Cont_Arv_Date are two independent strings; setting one does not touch
        /// the other.
        /// </summary>
        private string _CarShipContArvDateAqaba;
        public string Car_Ship_Cont_Arv_Date_Aqaba
        {
            get { return _CarShipContArvDateAqaba; }
            set { SetProperty<string>(ref _CarShipContArvDateAqaba, value, "Car_Ship_Cont_Arv_Date_Aqaba"); }
        }
        #endregion

        #region Acc_Id
        private decimal? _AccId;
        /// <summary>
        /// The parent's account group is filled field by field, so a changed Acc_Id keeps the old
        /// Acc_Num and names until they are reassigned.
        /// </summary>
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty<decimal?>(ref _AccId, value, "Acc_Id"); }
        }
        #endregion

        #region Acc_Num
        private string _AccNum;
        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty<string>(ref _AccNum, value, "Acc_Num"); }
        }
        #endregion

        #region Acc_Name_A
        private string _AccNameA;
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty<string>(ref _AccNameA, value, "Acc_Name_A"); }
        }
        #endregion

        #region Acc_Name_E
        private string _AccNameE;
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty<string>(ref _AccNameE, value, "Acc_Name_E"); }
        }
        #endregion
        /// <summary>
        /// The field initializer creates an empty collection, so reading the property on a new
        /// instance returns a usable list instead of null.
        /// </summary>
        private ObservableCollection<CShContainerExpd> _ObsCShContainerExpd = new ObservableCollection<CShContainerExpd>();
        public ObservableCollection<CShContainerExpd> ObsCShContainerExpd
        {
            get { return _ObsCShContainerExpd; }
            // Assigning a whole new collection goes through SetProperty as a property change,
            // while Add, Remove or Clear on the existing collection raise that collection's own
            // CollectionChanged. A listener subscribed to the old instance therefore sees none of
            // the new instance's changes.
            set { SetProperty<ObservableCollection<CShContainerExpd>>(ref _ObsCShContainerExpd, value, "ObsCShContainerExpd"); }

        }
        /// <summary>
        /// Holds the per-car rows. It starts empty and is kept separate from ObsCShContainerExpd,
        /// so each row goes into the list that matches its type.
        /// </summary>
        private ObservableCollection<CShContExpdPartion> _ObsCShContExpdPartion = new ObservableCollection<CShContExpdPartion>();
        public ObservableCollection<CShContExpdPartion> ObsCShContExpdPartion
        {
            get { return _ObsCShContExpdPartion; }
            set { SetProperty<ObservableCollection<CShContExpdPartion>>(ref _ObsCShContExpdPartion, value, "ObsCShContExpdPartion"); }

        }

    }
    /// <summary>
    /// A flat row combining a link to the parent, car details, card price details, currency and two
    /// account groups. Every field is a scalar copy with no reference to a CShCarsd or other
    /// object, so edits made elsewhere do not reach it.
    /// </summary>
    public class CShContExpdPartion : BaseNotifyPropertyChanged
    {
        #region Car_Ship_Cont_Exp_Prt_Id
        private decimal? _CarShipContExpPrtId;
        /// <summary>
        /// This is the row's own id, separate from Car_Ship_Cont_Exp_Id below, which points at the
        /// parent.
        /// </summary>
        public decimal? Car_Ship_Cont_Exp_Prt_Id
        {
            get { return _CarShipContExpPrtId; }
            set { SetProperty<decimal?>(ref _CarShipContExpPrtId, value, "Car_Ship_Cont_Exp_Prt_Id"); }
        }
        #endregion
        #region Car_Ship_Cont_Exp_Prt_Part
        private string _CarShipContExpPrtPart;
        /// <summary>
        /// The part is held as text, not as a number, so it cannot be summed without parsing first.
        /// </summary>
        public string Car_Ship_Cont_Exp_Prt_Part
        {
            get { return _CarShipContExpPrtPart; }
            set { SetProperty<string>(ref _CarShipContExpPrtPart, value, "Car_Ship_Cont_Exp_Prt_Part"); }
        }
        #endregion
        #region Car_Ship_Cont_Exp_Prt_Amount
        private double? _CarShipContExpPrtAmount;
        /// <summary>
        /// This row's amount; neither the parent's parts count nor its total is recalculated when
        /// it changes.
        /// </summary>
        public double? Car_Ship_Cont_Exp_Prt_Amount
        {
            get { return _CarShipContExpPrtAmount; }
            set { SetProperty<double?>(ref _CarShipContExpPrtAmount, value, "Car_Ship_Cont_Exp_Prt_Amount"); }
        }
        #endregion
        #region Car_Ship_Cont_Exp_Id
        private decimal? _CarShipContExpId;
        /// <summary>
        /// Carries the parent's id as a plain value. Adding the row to a parent's
        /// ObsCShContExpdPartion does not fill it in, so the link exists only if the creating code
        /// copies it.
        /// </summary>
        public decimal? Car_Ship_Cont_Exp_Id
        {
            get { return _CarShipContExpId; }
            set { SetProperty<decimal?>(ref _CarShipContExpId, value, "Car_Ship_Cont_Exp_Id"); }
        }
        #endregion
        #region Rate_Amount
        private double? _RateAmount;
        /// <summary>
        /// Rate_Amount and Car_Ship_Card_F_Price are stored beside Car_Ship_Card_Price with no
        /// formula here: a price of 1000 and a rate of 1.5 produce no F price on their own, and the
        /// caller sets each value.
        /// </summary>
        public double? Rate_Amount
        {
            get { return _RateAmount; }
            set { SetProperty<double?>(ref _RateAmount, value, "Rate_Amount"); }
        }
        #endregion
        #region Car_Ship_Card_F_Price
        private double? _CarShipCardFPrice;
        public double? Car_Ship_Card_F_Price
        {
            get { return _CarShipCardFPrice; }
            set { SetProperty<double?>(ref _CarShipCardFPrice, value, "Car_Ship_Card_F_Price"); }
        }
        #endregion
        #region Car_Ship_Car_Trnsfr_Crry_Price_Date
        private string _CarShipCarTrnsfrCrryPriceDate;
        public string Car_Ship_Car_Trnsfr_Crry_Price_Date
        {
            get { return _CarShipCarTrnsfrCrryPriceDate; }
            set { SetProperty<string>(ref _CarShipCarTrnsfrCrryPriceDate, value, "Car_Ship_Car_Trnsfr_Crry_Price_Date"); }
        }
        #endregion
        #region Car_Ship_Car_Complet_Expens_Flag
        private decimal? _CarShipCarCompletExpensFlag;
        /// <summary>
        /// Unlike the int? Show_In_Cont_Flag, this flag and Car_Ship_Car_Trnsfr_Crry_Price_Flag are
        /// decimal?. A comparison with 1 converts the literal to decimal, and a null flag equals
        /// neither 0 nor 1. Neither flag is tied to its date string, so setting a flag neither
        /// requires nor clears a date.
        /// </summary>
        public decimal? Car_Ship_Car_Complet_Expens_Flag
        {
            get { return _CarShipCarCompletExpensFlag; }
            set { SetProperty<decimal?>(ref _CarShipCarCompletExpensFlag, value, "Car_Ship_Car_Complet_Expens_Flag"); }
        }
        #endregion
        #region Car_Ship_Car_Trnsfr_Crry_Price_Flag
        private decimal? _CarShipCarTrnsfrCrryPriceFlag;
        public decimal? Car_Ship_Car_Trnsfr_Crry_Price_Flag
        {
            get { return _CarShipCarTrnsfrCrryPriceFlag; }
            set { SetProperty<decimal?>(ref _CarShipCarTrnsfrCrryPriceFlag, value, "Car_Ship_Car_Trnsfr_Crry_Price_Flag"); }
        }
        #endregion
        #region Car_Ship_Car_Complet_Expens_Date
        private string _CarShipCarCompletExpensDate;
        public string Car_Ship_Car_Complet_Expens_Date
        {
            get { return _CarShipCarCompletExpensDate; }
            set { SetProperty<string>(ref _CarShipCarCompletExpensDate, value, "Car_Ship_Car_Complet_Expens_Date"); }
        }
        #endregion
        #region Car_Ship_Car_Model
        private string _CarShipCarModel;
        /// <summary>
        /// Model, chassis, lot and type are text copies that nothing here ties to Car_Ship_Car_Id,
        /// so they stay as set even if the car's own data changes.
        /// </summary>
        public string Car_Ship_Car_Model
        {
            get { return _CarShipCarModel; }
            set { SetProperty<string>(ref _CarShipCarModel, value, "Car_Ship_Car_Model"); }
        }
        #endregion
        #region Cur_Id
        private decimal? _CurId;
        public decimal? Cur_Id
        {
            get { return _CurId; }
            set { SetProperty<decimal?>(ref _CurId, value, "Cur_Id"); }
        }
        #endregion

        #region Cur_Name_A
        private string _CurNameA;
        public string Cur_Name_A
        {
            get { return _CurNameA; }
            set { SetProperty<string>(ref _CurNameA, value, "Cur_Name_A"); }
        }
        #endregion

        #region Cur_Name_E
        private string _CurNameE;
        public string Cur_Name_E
        {
            get { return _CurNameE; }
            set { SetProperty<string>(ref _CurNameE, value, "Cur_Name_E"); }
        }
        #endregion
        #region Car_Ship_Car_Id
        private decimal? _CarShipCarId;
        /// <summary>
        /// The row refers to a car through this id and to a card through Car_Ship_Card_Id below,
        /// and the two are not checked against each other.
        /// </summary>
        public decimal? Car_Ship_Car_Id
        {
            get { return _CarShipCarId; }
            set { SetProperty<decimal?>(ref _CarShipCarId, value, "Car_Ship_Car_Id"); }
        }
        #endregion
        #region Car_Ship_Car_Chassis
        private string _CarShipCarChassis;
        public string Car_Ship_Car_Chassis
        {
            get { return _CarShipCarChassis; }
            set { SetProperty<string>(ref _CarShipCarChassis, value, "Car_Ship_Car_Chassis"); }
        }

        #endregion
        #region Car_Ship_Car_Lot
        private string _CarShipCarLot;
        public string Car_Ship_Car_Lot
        {
            get { return _CarShipCarLot; }
            set { SetProperty<string>(ref _CarShipCarLot, value, "Car_Ship_Car_Lot"); }
        }
        #endregion
        #region Car_Ship_Car_Type
        private string _CarShipCarType;
        public string Car_Ship_Car_Type
        {
            get { return _CarShipCarType; }
            set { SetProperty<string>(ref _CarShipCarType, value, "Car_Ship_Car_Type"); }
        }
        #endregion
        #region Acc_Id_Car
        private decimal? _AccIdCar;
        /// <summary>
        /// Acc_Id_Car is a third account id on this row, beside Acc_Id and Acc_Id_Ex, and is stored
        /// without a number or names.
        /// </summary>
        public decimal? Acc_Id_Car
        {
            get { return _AccIdCar; }
            set { SetProperty<decimal?>(ref _AccIdCar, value, "Acc_Id_Car"); }
        }
        #endregion
        #region Car_Ship_Car_Transfer_Price
        private double? _CarShipCarTransferPrice;
        /// <summary>
        /// The transfer price and the expense total below are stored values; neither is summed from
        /// the parent's detail rows here.
        /// </summary>
        public double? Car_Ship_Car_Transfer_Price
        {
            get { return _CarShipCarTransferPrice; }
            set { SetProperty<double?>(ref _CarShipCarTransferPrice, value, "Car_Ship_Car_Transfer_Price"); }
        }
        #endregion

        #region Car_Ship_Car_Expense_Total
        private double? _CarShipCarExpenseTotal;
        public double? Car_Ship_Car_Expense_Total
        {
            get { return _CarShipCarExpenseTotal; }
            set { SetProperty<double?>(ref _CarShipCarExpenseTotal, value, "Car_Ship_Car_Expense_Total"); }
        }
        #endregion
        #region Show_In_Cont_Flag
        private int? _ShowInContFlag;
        /// <summary>
        /// Plain int? flag kept as given; a null value compares unequal to every number.
        /// </summary>
        public int? Show_In_Cont_Flag
        {
            get { return _ShowInContFlag; }
            set { SetProperty<int?>(ref _ShowInContFlag, value, "Show_In_Cont_Flag"); }
        }
        #endregion
        #region Car_Ship_Card_Id
        private decimal? _CarShipCardId;
        public decimal? Car_Ship_Card_Id
        {
            get { return _CarShipCardId; }
            set { SetProperty<decimal?>(ref _CarShipCardId, value, "Car_Ship_Card_Id"); }
        }
        #endregion
        #region Car_Ship_Card_Price
        private double? _CarShipCardPrice;
        /// <summary>
        /// These card fields repeat those of CShCarsd as copies set by the caller, so later edits
        /// to a CShCarsd instance do not carry over.
        /// </summary>
        public double? Car_Ship_Card_Price
        {
            get { return _CarShipCardPrice; }
            set { SetProperty<double?>(ref _CarShipCardPrice, value, "Car_Ship_Card_Price"); }
        }
        #endregion
        #region Car_Ship_Card_Date
        private string _CarShipCardDate;
        public string Car_Ship_Card_Date
        {
            get { return _CarShipCardDate; }
            set { SetProperty<string>(ref _CarShipCardDate, value, "Car_Ship_Card_Date"); }
        }
        #endregion
        #region Car_Ship_Card_Specs
        private string _CarShipCardSpecs;
        public string Car_Ship_Card_Specs
        {
            get { return _CarShipCardSpecs; }
            set { SetProperty<string>(ref _CarShipCardSpecs, value, "Car_Ship_Card_Specs"); }
        }
        #endregion
        #region Acc_Id_Ex
        private decimal? _AccIdEx;
        /// <summary>
        /// The Ex account group is filled independently of the Acc_Id group below, and a change to
        /// one leaves the other as it was.
        /// </summary>
        public decimal? Acc_Id_Ex
        {
            get { return _AccIdEx; }
            set { SetProperty<decimal?>(ref _AccIdEx, value, "Acc_Id_Ex"); }
        }
        #endregion

        #region Acc_Num_Ex
        private string _AccNumEx;
        public string Acc_Num_Ex
        {
            get { return _AccNumEx; }
            set { SetProperty<string>(ref _AccNumEx, value, "Acc_Num_Ex"); }
        }
        #endregion

        #region Acc_Name_A_Ex
        private string _AccNameAEx;
        public string Acc_Name_A_Ex
        {
            get { return _AccNameAEx; }
            set { SetProperty<string>(ref _AccNameAEx, value, "Acc_Name_A_Ex"); }
        }
        #endregion

        #region Acc_Name_E_Ex
        private string _AccNameEEx;
        public string Acc_Name_E_Ex
        {
            get { return _AccNameEEx; }
            set { SetProperty<string>(ref _AccNameEEx, value, "Acc_Name_E_Ex"); }
        }
        #endregion
        #region Acc_Id
        private decimal? _AccId;
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty<decimal?>(ref _AccId, value, "Acc_Id"); }
        }
        #endregion

        #region Acc_Num
        private string _AccNum;
        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty<string>(ref _AccNum, value, "Acc_Num"); }
        }
        #endregion

        #region Acc_Name_A
        private string _AccNameA;
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty<string>(ref _AccNameA, value, "Acc_Name_A"); }
        }
        #endregion

        #region Acc_Name_E
        private string _AccNameE;
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty<string>(ref _AccNameE, value, "Acc_Name_E"); }
        }
        #endregion
    }
    /// <summary>
    /// A detail expense row: an amount, a date string, specs, its own id, the parent id, a rate
    /// with an F amount, two account groups and a currency. As with CShContExpdPartion, the parent
    /// link holds only if the code creating the row sets it.
    /// </summary>
    public class CShContainerExpd : BaseNotifyPropertyChanged
    {
        #region Car_Ship_Cont_Expd_Amount
        private double? _CarShipContExpdAmount;
        /// <summary>
        /// The amount, Rate_Amount and Car_Ship_Cont_Expd_F_Amount are three independent doubles.
        /// Changing the amount does not refresh the F amount, so both have to be written together
        /// to stay consistent.
        /// </summary>
        public double? Car_Ship_Cont_Expd_Amount
        {
            get { return _CarShipContExpdAmount; }
            set { SetProperty<double?>(ref _CarShipContExpdAmount, value, "Car_Ship_Cont_Expd_Amount"); }
        }
        #endregion
        #region Car_Ship_Cont_Expd_Date
        private string _CarShipContExpdDate;
        public string Car_Ship_Cont_Expd_Date
        {
            get { return _CarShipContExpdDate; }
            set { SetProperty<string>(ref _CarShipContExpdDate, value, "Car_Ship_Cont_Expd_Date"); }
        }
        #endregion
        #region Car_Ship_Cont_Expd_Specs
        private string _CarShipContExpdSpecs;
        public string Car_Ship_Cont_Expd_Specs
        {
            get { return _CarShipContExpdSpecs; }
            set { SetProperty<string>(ref _CarShipContExpdSpecs, value, "Car_Ship_Cont_Expd_Specs"); }
        }
        #endregion
        #region Car_Ship_Cont_Expd_Id
        private decimal? _CarShipContExpdId;
        /// <summary>
        /// This is the row's own id, distinct from the parent id in Car_Ship_Cont_Exp_Id, and it
        /// stays null on a new instance until assigned.
        /// </summary>
        public decimal? Car_Ship_Cont_Expd_Id
        {
            get { return _CarShipContExpdId; }
            set { SetProperty<decimal?>(ref _CarShipContExpdId, value, "Car_Ship_Cont_Expd_Id"); }
        }
        #endregion
        #region Car_Ship_Cont_Exp_Id
        private decimal? _CarShipContExpId;
        /// <summary>
        /// The parent link follows the same rule as in CShContExpdPartion: adding the row to
        /// ObsCShContainerExpd does not set it.
        /// </summary>
        public decimal? Car_Ship_Cont_Exp_Id
        {
            get { return _CarShipContExpId; }
            set { SetProperty<decimal?>(ref _CarShipContExpId, value, "Car_Ship_Cont_Exp_Id"); }
        }
        #endregion
        #region Rate_Amount
        private double? _RateAmount;
        public double? Rate_Amount
        {
            get { return _RateAmount; }
            set { SetProperty<double?>(ref _RateAmount, value, "Rate_Amount"); }
        }
        #endregion
        #region Car_Ship_Cont_Expd_F_Amount
        private double? _CarShipContExpdFAmount;
        public double? Car_Ship_Cont_Expd_F_Amount
        {
            get { return _CarShipContExpdFAmount; }
            set { SetProperty<double?>(ref _CarShipContExpdFAmount, value, "Car_Ship_Cont_Expd_F_Amount"); }
        }
        #endregion
        #region Acc_Id_Ex
        private decimal? _AccIdEx;
        /// <summary>
        /// Both account groups pair one id with a number and two names, and keeping the number and
        /// names in step with the id is left to the caller.
        /// </summary>
        public decimal? Acc_Id_Ex
        {
            get { return _AccIdEx; }
            set { SetProperty<decimal?>(ref _AccIdEx, value, "Acc_Id_Ex"); }
        }
        #endregion

        #region Acc_Num_Ex
        private string _AccNumEx;
        public string Acc_Num_Ex
        {
            get { return _AccNumEx; }
            set { SetProperty<string>(ref _AccNumEx, value, "Acc_Num_Ex"); }
        }
        #endregion

        #region Acc_Name_A_Ex
        private string _AccNameAEx;
        public string Acc_Name_A_Ex
        {
            get { return _AccNameAEx; }
            set { SetProperty<string>(ref _AccNameAEx, value, "Acc_Name_A_Ex"); }
        }
        #endregion

        #region Acc_Name_E_Ex
        private string _AccNameEEx;
        public string Acc_Name_E_Ex
        {
            get { return _AccNameEEx; }
            set { SetProperty<string>(ref _AccNameEEx, value, "Acc_Name_E_Ex"); }
        }
        #endregion
        #region Acc_Id
        private decimal? _AccId;
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty<decimal?>(ref _AccId, value, "Acc_Id"); }
        }
        #endregion

        #region Acc_Num
        private string _AccNum;
        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty<string>(ref _AccNum, value, "Acc_Num"); }
        }
        #endregion

        #region Acc_Name_A
        private string _AccNameA;
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty<string>(ref _AccNameA, value, "Acc_Name_A"); }
        }
        #endregion

        #region Acc_Name_E
        private string _AccNameE;
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty<string>(ref _AccNameE, value, "Acc_Name_E"); }
        }
        #endregion
        #region Cur_Id
        private decimal? _CurId;
        /// <summary>
        /// The currency id and its two names are stored side by side with no lookup on set, so a
        /// new Cur_Id leaves Cur_Name_A and Cur_Name_E unchanged.
        /// </summary>
        public decimal? Cur_Id
        {
            get { return _CurId; }
            set { SetProperty<decimal?>(ref _CurId, value, "Cur_Id"); }
        }
        #endregion

        #region Cur_Name_A
        private string _CurNameA;
        public string Cur_Name_A
        {
            get { return _CurNameA; }
            set { SetProperty<string>(ref _CurNameA, value, "Cur_Name_A"); }
        }
        #endregion

        #region Cur_Name_E
        private string _CurNameE;
        public string Cur_Name_E
        {
            get { return _CurNameE; }
            set { SetProperty<string>(ref _CurNameE, value, "Cur_Name_E"); }
        }
        #endregion
    }
}
