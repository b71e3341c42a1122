/*
 * Holds one bill record as a flat set of nullable properties plus six child collections. Every
 * setter routes through SetProperty inherited from BaseNotifyPropertyChanged, handing it the
 * backing field by reference, the new value and the property's name as a literal string. Each
 * related party, place or reference gets its id, its number and its A/E name pair as separate
 * fields side by side. The constructor fills all six collections with empty instances, so a fresh
 * object can take child rows at once.
 */
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Carries no logic beyond its setters: nothing here checks that one party's id, number and
    /// names agree, or that totals match the child rows, so whoever fills the object keeps them
    /// consistent.
    /// </summary>
    public class LgsBillAccounts : BaseNotifyPropertyChanged
    {
        private decimal? _ClnIdClient;
        /// <summary>
        /// Every property follows this pattern, a private nullable field and a property that passes
        /// its own name as a string; the string, not the member, is what SetProperty receives, so
        /// renaming a property without its string leaves the old name in place.
        /// </summary>
        public decimal? Cln_Id_Client
        {
            get { return _ClnIdClient; }
            set { SetProperty(ref _ClnIdClient, value, "Cln_Id_Client"); }
        }

        /// <summary>
        /// The Cln_Num_* values are int? while the matching Cln_Id_* values are decimal?, so
        /// assigning an id to a number needs an explicit cast, which throws OverflowException
        /// outside the int range, for example 3000000000m; null stays null through the lifted cast.
        /// </summary>
        private int? _ClnNumClient;
        public int? Cln_Num_Client
        {
            get { return _ClnNumClient; }
            set { SetProperty(ref _ClnNumClient, value, "Cln_Num_Client"); }
        }

        /// <summary>
        /// Names come as an A and an E variant for the same party, both plain strings with no
        /// fallback between them, so reading only one shows null when just the other was filled.
        /// </summary>
        private string _ClnNameAClient;
        public string Cln_Name_A_Client
        {
            get { return _ClnNameAClient; }
            set { SetProperty(ref _ClnNameAClient, value, "Cln_Name_A_Client"); }
        }

        private string _ClnNameEClient;
        public string Cln_Name_E_Client
        {
            get { return _ClnNameEClient; }
            set { SetProperty(ref _ClnNameEClient, value, "Cln_Name_E_Client"); }
        }

        /// <summary>
        /// Lgs_Bl_Id_Ref and Lgs_Bl_Num_Ref are separate fields from Lgs_Bl_Id and Lgs_Bl_Num
        /// further down, and setting one pair leaves the other untouched.
        /// </summary>
        private decimal? _LgsBlIdRef;
        public decimal? Lgs_Bl_Id_Ref
        {
            get { return _LgsBlIdRef; }
            set { SetProperty(ref _LgsBlIdRef, value, "Lgs_Bl_Id_Ref"); }
        }

        private string _LgsBlNumRef;
        public string Lgs_Bl_Num_Ref
        {
            get { return _LgsBlNumRef; }
            set { SetProperty(ref _LgsBlNumRef, value, "Lgs_Bl_Num_Ref"); }
        }

        private string _LgsBlType;
        public string Lgs_Bl_Type
        {
            get { return _LgsBlType; }
            set { SetProperty(ref _LgsBlType, value, "Lgs_Bl_Type"); }
        }

        private string _LgsBlInCare;
        public string Lgs_Bl_In_Care
        {
            get { return _LgsBlInCare; }
            set { SetProperty(ref _LgsBlInCare, value, "Lgs_Bl_In_Care"); }
        }

        /// <summary>
        /// Amounts use double?, unlike the decimal? ids, so arithmetic on them can pick up binary
        /// rounding: 0.1 + 0.2 gives 0.30000000000000004, and comparing such sums for equality
        /// needs a tolerance.
        /// </summary>
        private double? _LgsBlPrice;
        public double? Lgs_Bl_Price
        {
            get { return _LgsBlPrice; }
            set { SetProperty(ref _LgsBlPrice, value, "Lgs_Bl_Price"); }
        }

        /// <summary>
        /// Dates are kept as strings with no parsing or format check, so any text is accepted, and
        /// sorting compares characters, which matches calendar order only for a fixed-width,
        /// year-first format.
        /// </summary>
        private string _LgsBlDate;
        public string Lgs_Bl_Date
        {
            get { return _LgsBlDate; }
            set { SetProperty(ref _LgsBlDate, value, "Lgs_Bl_Date"); }
        }

        /// <summary>
        /// Lgs_Bl_Discount, Lgs_Bl_Ex_Net, Lgs_Bl_Net and Lgs_Bl_Total are independent stored
        /// values; none is computed from the price or from each other, so changing one neither
        /// updates the others nor raises notifications for them.
        /// </summary>
        private double? _LgsBlDiscount;
        public double? Lgs_Bl_Discount
        {
            get { return _LgsBlDiscount; }
            set { SetProperty(ref _LgsBlDiscount, value, "Lgs_Bl_Discount"); }
        }

        private double? _LgsBlExNet;
        public double? Lgs_Bl_Ex_Net
        {
            get { return _LgsBlExNet; }
            set { SetProperty(ref _LgsBlExNet, value, "Lgs_Bl_Ex_Net"); }
        }

        private string _LgsBlFooterNote1;
        public string Lgs_Bl_Footer_Note1
        {
            get { return _LgsBlFooterNote1; }
            set { SetProperty(ref _LgsBlFooterNote1, value, "Lgs_Bl_Footer_Note1"); }
        }

        private string _LgsBlLetterhead;
        public string Lgs_Bl_Letterhead
        {
            get { return _LgsBlLetterhead; }
            set { SetProperty(ref _LgsBlLetterhead, value, "Lgs_Bl_Letterhead"); }
        }

        /// <summary>
        /// Flags are int? rather than bool, so null, 0 and any other integer are distinct states a
        /// caller must handle; a flag never set reads null, not 0.
        /// </summary>
        private int? _LgsBlCurFlag;
        public int? Lgs_Bl_Cur_Flag
        {
            get { return _LgsBlCurFlag; }
            set { SetProperty(ref _LgsBlCurFlag, value, "Lgs_Bl_Cur_Flag"); }
        }

        /// <summary>
        /// A bill whose id was never assigned reads null here rather than 0, since the field's
        /// default is null.
        /// </summary>
        private decimal? _LgsBlId;
        public decimal? Lgs_Bl_Id
        {
            get { return _LgsBlId; }
            set { SetProperty(ref _LgsBlId, value, "Lgs_Bl_Id"); }
        }

        /// <summary>
        /// Year_Id, like Brnch_Id below, is filled only by whoever sets it; nothing in this class
        /// derives it, so it stays null until assigned.
        /// </summary>
        private decimal? _YearId;
        public decimal? Year_Id
        {
            get { return _YearId; }
            set { SetProperty(ref _YearId, value, "Year_Id"); }
        }

        private double? _LgsBlNet;
        public double? Lgs_Bl_Net
        {
            get { return _LgsBlNet; }
            set { SetProperty(ref _LgsBlNet, value, "Lgs_Bl_Net"); }
        }

        private string _LgsBlNote;
        public string Lgs_Bl_Note
        {
            get { return _LgsBlNote; }
            set { SetProperty(ref _LgsBlNote, value, "Lgs_Bl_Note"); }
        }

        private string _LgsBlAttached;
        public string Lgs_Bl_Attached
        {
            get { return _LgsBlAttached; }
            set { SetProperty(ref _LgsBlAttached, value, "Lgs_Bl_Attached"); }
        }

        private string _LgsBlNum;
        public string Lgs_Bl_Num
        {
            get { return _LgsBlNum; }
            set { SetProperty(ref _LgsBlNum, value, "Lgs_Bl_Num"); }
        }

        private double? _LgsBlTotal;
        public double? Lgs_Bl_Total
        {
            get { return _LgsBlTotal; }
            set { SetProperty(ref _LgsBlTotal, value, "Lgs_Bl_Total"); }
        }

        /// <summary>
        /// The Lgs_Ref_* group keeps its number as a string, while the Trns and Ld_Unld numbers are
        /// int?, so values copied between these groups need conversion.
        /// </summary>
        private decimal? _LgsRefId;
        public decimal? Lgs_Ref_Id
        {
            get { return _LgsRefId; }
            set { SetProperty(ref _LgsRefId, value, "Lgs_Ref_Id"); }
        }

        private string _LgsRefDate;
        public string Lgs_Ref_Date
        {
            get { return _LgsRefDate; }
            set { SetProperty(ref _LgsRefDate, value, "Lgs_Ref_Date"); }
        }

        private string _LgsRefNum;
        public string Lgs_Ref_Num
        {
            get { return _LgsRefNum; }
            set { SetProperty(ref _LgsRefNum, value, "Lgs_Ref_Num"); }
        }

        /// <summary>
        /// Both weights are independent double? values; no relation between them, such as one not
        /// exceeding the other, is enforced.
        /// </summary>
        private double? _LgsRefNetWeight;
        public double? Lgs_Ref_Net_Weight
        {
            get { return _LgsRefNetWeight; }
            set { SetProperty(ref _LgsRefNetWeight, value, "Lgs_Ref_Net_Weight"); }
        }

        private double? _LgsRefUprightWeight;
        public double? Lgs_Ref_Upright_Weight
        {
            get { return _LgsRefUprightWeight; }
            set { SetProperty(ref _LgsRefUprightWeight, value, "Lgs_Ref_Upright_Weight"); }
        }

        /// <summary>
        /// Lgs_Pac_Num is a string, unlike the int? numbers of the Cln_ groups, so the two kinds of
        /// number cannot be assigned to each other directly.
        /// </summary>
        private decimal? _LgsPacId;
        public decimal? Lgs_Pac_Id
        {
            get { return _LgsPacId; }
            set { SetProperty(ref _LgsPacId, value, "Lgs_Pac_Id"); }
        }

        private string _LgsPacNum;
        public string Lgs_Pac_Num
        {
            get { return _LgsPacNum; }
            set { SetProperty(ref _LgsPacNum, value, "Lgs_Pac_Num"); }
        }

        private string _LgsPacNameA;
        public string Lgs_Pac_Name_A
        {
            get { return _LgsPacNameA; }
            set { SetProperty(ref _LgsPacNameA, value, "Lgs_Pac_Name_A"); }
        }

        private string _LgsPacNameE;
        public string Lgs_Pac_Name_E
        {
            get { return _LgsPacNameE; }
            set { SetProperty(ref _LgsPacNameE, value, "Lgs_Pac_Name_E"); }
        }

        /// <summary>
        /// Consignee and forwarder reuse the Cln_ field layout of the first party group, told apart
        /// only by suffix; the same id may appear in more than one group, and nothing here prevents
        /// or requires that.
        /// </summary>
        private decimal? _ClnIdConsignee;
        public decimal? Cln_Id_Consignee
        {
            get { return _ClnIdConsignee; }
            set { SetProperty(ref _ClnIdConsignee, value, "Cln_Id_Consignee"); }
        }

        private int? _ClnNumConsignee;
        public int? Cln_Num_Consignee
        {
            get { return _ClnNumConsignee; }
            set { SetProperty(ref _ClnNumConsignee, value, "Cln_Num_Consignee"); }
        }

        private string _ClnNameAConsignee;
        public string Cln_Name_A_Consignee
        {
            get { return _ClnNameAConsignee; }
            set { SetProperty(ref _ClnNameAConsignee, value, "Cln_Name_A_Consignee"); }
        }

        private string _ClnNameEConsignee;
        public string Cln_Name_E_Consignee
        {
            get { return _ClnNameEConsignee; }
            set { SetProperty(ref _ClnNameEConsignee, value, "Cln_Name_E_Consignee"); }
        }

        private decimal? _ClnIdForwarder;
        public decimal? Cln_Id_Forwarder
        {
            get { return _ClnIdForwarder; }
            set { SetProperty(ref _ClnIdForwarder, value, "Cln_Id_Forwarder"); }
        }

        private int? _ClnNumForwarder;
        public int? Cln_Num_Forwarder
        {
            get { return _ClnNumForwarder; }
            set { SetProperty(ref _ClnNumForwarder, value, "Cln_Num_Forwarder"); }
        }

        private string _ClnNameAForwarder;
        public string Cln_Name_A_Forwarder
        {
            get { return _ClnNameAForwarder; }
            set { SetProperty(ref _ClnNameAForwarder, value, "Cln_Name_A_Forwarder"); }
        }

        private string _ClnNameEForwarder;
        public string Cln_Name_E_Forwarder
        {
            get { return _ClnNameEForwarder; }
            set { SetProperty(ref _ClnNameEForwarder, value, "Cln_Name_E_Forwarder"); }
        }

        private decimal? _LgsTrnsId;
        public decimal? Lgs_Trns_Id
        {
            get { return _LgsTrnsId; }
            set { SetProperty(ref _LgsTrnsId, value, "Lgs_Trns_Id"); }
        }

        private int? _LgsTrnsNum;
        public int? Lgs_Trns_Num
        {
            get { return _LgsTrnsNum; }
            set { SetProperty(ref _LgsTrnsNum, value, "Lgs_Trns_Num"); }
        }

        private string _LgsTrnsNameA;
        public string Lgs_Trns_Name_A
        {
            get { return _LgsTrnsNameA; }
            set { SetProperty(ref _LgsTrnsNameA, value, "Lgs_Trns_Name_A"); }
        }

        private string _LgsTrnsNameE;
        public string Lgs_Trns_Name_E
        {
            get { return _LgsTrnsNameE; }
            set { SetProperty(ref _LgsTrnsNameE, value, "Lgs_Trns_Name_E"); }
        }

        /// <summary>
        /// The Ld_Unld fields appear twice, with Ld and Unld suffixes, each with its own id, number
        /// and names; these scalar values are separate from the ObsLgsBillsLdUnld collection and
        /// are not kept in step with it.
        /// </summary>
        private decimal? _LgsLdUnldIdLd;
        public decimal? Lgs_Ld_Unld_Id_Ld
        {
            get { return _LgsLdUnldIdLd; }
            set { SetProperty(ref _LgsLdUnldIdLd, value, "Lgs_Ld_Unld_Id_Ld"); }
        }

        private int? _LgsLdUnldNumLd;
        public int? Lgs_Ld_Unld_Num_Ld
        {
            get { return _LgsLdUnldNumLd; }
            set { SetProperty(ref _LgsLdUnldNumLd, value, "Lgs_Ld_Unld_Num_Ld"); }
        }

        private string _LgsLdUnldNameALd;
        public string Lgs_Ld_Unld_Name_A_Ld
        {
            get { return _LgsLdUnldNameALd; }
            set { SetProperty(ref _LgsLdUnldNameALd, value, "Lgs_Ld_Unld_Name_A_Ld"); }
        }

        private string _LgsLdUnldNameELd;
        public string Lgs_Ld_Unld_Name_E_Ld
        {
            get { return _LgsLdUnldNameELd; }
            set { SetProperty(ref _LgsLdUnldNameELd, value, "Lgs_Ld_Unld_Name_E_Ld"); }
        }

        private decimal? _LgsLdUnldIdUnld;
        public decimal? Lgs_Ld_Unld_Id_Unld
        {
            get { return _LgsLdUnldIdUnld; }
            set { SetProperty(ref _LgsLdUnldIdUnld, value, "Lgs_Ld_Unld_Id_Unld"); }
        }

        private int? _LgsLdUnldNumUnld;
        public int? Lgs_Ld_Unld_Num_Unld
        {
            get { return _LgsLdUnldNumUnld; }
            set { SetProperty(ref _LgsLdUnldNumUnld, value, "Lgs_Ld_Unld_Num_Unld"); }
        }

        private string _LgsLdUnldNameAUnld;
        public string Lgs_Ld_Unld_Name_A_Unld
        {
            get { return _LgsLdUnldNameAUnld; }
            set { SetProperty(ref _LgsLdUnldNameAUnld, value, "Lgs_Ld_Unld_Name_A_Unld"); }
        }

        private string _LgsLdUnldNameEUnld;
        public string Lgs_Ld_Unld_Name_E_Unld
        {
            get { return _LgsLdUnldNameEUnld; }
            set { SetProperty(ref _LgsLdUnldNameEUnld, value, "Lgs_Ld_Unld_Name_E_Unld"); }
        }

        private decimal? _BrnchId;
        public decimal? Brnch_Id
        {
            get { return _BrnchId; }
            set { SetProperty(ref _BrnchId, value, "Brnch_Id"); }
        }

        private decimal? _AccGuideIdCashAcc;
        public decimal? Acc_Guide_Id_Cash_Acc
        {
            get { return _AccGuideIdCashAcc; }
            set { SetProperty(ref _AccGuideIdCashAcc, value, "Acc_Guide_Id_Cash_Acc"); }
        }

        /// <summary>
        /// Lgs_Bl_Sub_Num is int? next to the string Lgs_Bl_Num, so joining them into one text
        /// needs formatting; in C# a null int? concatenates as an empty string, so "A1" plus a null
        /// sub number gives "A1".
        /// </summary>
        private int? _LgsBlSubNum;
        public int? Lgs_Bl_Sub_Num
        {
            get { return _LgsBlSubNum; }
            set { SetProperty(ref _LgsBlSubNum, value, "Lgs_Bl_Sub_Num"); }
        }

        /// <summary>
        /// Same three-way int? rule as Lgs_Bl_Cur_Flag: null and 0 are different states.
        /// </summary>
        private int? _LgsBlTransFlag;
        public int? Lgs_Bl_Trans_Flag
        {
            get { return _LgsBlTransFlag; }
            set { SetProperty(ref _LgsBlTransFlag, value, "Lgs_Bl_Trans_Flag"); }
        }

        /// <summary>
        /// Phone and source are free text, stored exactly as given with no trimming or format
        /// check.
        /// </summary>
        private string _LgsBlPhone;
        public string Lgs_Bl_Phone
        {
            get { return _LgsBlPhone; }
            set { SetProperty(ref _LgsBlPhone, value, "Lgs_Bl_Phone"); }
        }

        private string _LgsBlSource;
        public string Lgs_Bl_Source
        {
            get { return _LgsBlSource; }
            set { SetProperty(ref _LgsBlSource, value, "Lgs_Bl_Source"); }
        }



        /// <summary>
        /// Replacing a whole collection through its setter goes through SetProperty, while adding
        /// or removing items inside it is reported by ObservableCollection's own CollectionChanged
        /// event, not by this class.
        /// </summary>
        private ObservableCollection<LgsBillDAccounts> _ObsLgsBillDAccounts;
        public ObservableCollection<LgsBillDAccounts> ObsLgsBillDAccounts
        {
            get { return _ObsLgsBillDAccounts; }
            set { SetProperty(ref _ObsLgsBillDAccounts, value, "ObsLgsBillDAccounts"); }
        }

        private ObservableCollection<LgsBillsLdUnld> _ObsLgsBillsLdUnld;
        public ObservableCollection<LgsBillsLdUnld> ObsLgsBillsLdUnld
        {
            get { return _ObsLgsBillsLdUnld; }
            set { SetProperty(ref _ObsLgsBillsLdUnld, value, "ObsLgsBillsLdUnld"); }
        }


        /// <summary>
        /// The property name carries an underscore that its backing field lacks, and the string
        /// passed to SetProperty follows the property, not the field.
        /// </summary>
        private ObservableCollection<LgsBld_TruckSpecs> _ObsLgsBldTruckSpecs;
        public ObservableCollection<LgsBld_TruckSpecs> ObsLgsBld_TruckSpecs
        {
            get { return _ObsLgsBldTruckSpecs; }
            set { SetProperty(ref _ObsLgsBldTruckSpecs, value, "ObsLgsBld_TruckSpecs"); }
        }

        private ObservableCollection<LgsBld_ContainerSpecs> _ObsLgsBldContainerSpecs;
        public ObservableCollection<LgsBld_ContainerSpecs> ObsLgsBld_ContainerSpecs
        {
            get { return _ObsLgsBldContainerSpecs; }
            set { SetProperty(ref _ObsLgsBldContainerSpecs, value, "ObsLgsBld_ContainerSpecs"); }
        }


        private ObservableCollection<LgsBld_PalletSpecs> _ObsLgsBldPalletSpecs;
        public ObservableCollection<LgsBld_PalletSpecs> ObsLgsBld_PalletSpecs
        {
            get { return _ObsLgsBldPalletSpecs; }
            set { SetProperty(ref _ObsLgsBldPalletSpecs, value, "ObsLgsBld_PalletSpecs"); }
        }

        private ObservableCollection<LgsBld_ItmSpecs> _ObsLgsBldItmSpecs;
        public ObservableCollection<LgsBld_ItmSpecs> ObsLgsBld_ItmSpecs
        {
            get { return _ObsLgsBldItmSpecs; }
            set { SetProperty(ref _ObsLgsBldItmSpecs, value, "ObsLgsBld_ItmSpecs"); }
        }


        /// <summary>
        /// Each collection is created through its setter rather than its field, so construction
        /// runs the same SetProperty path as any later assignment.
        /// </summary>
        public LgsBillAccounts()
        {
            ObsLgsBillDAccounts = new ObservableCollection<LgsBillDAccounts>();
            ObsLgsBillsLdUnld = new ObservableCollection<LgsBillsLdUnld>();
            ObsLgsBld_TruckSpecs = new ObservableCollection<LgsBld_TruckSpecs>();
            ObsLgsBld_ContainerSpecs = new ObservableCollection<LgsBld_ContainerSpecs>();
            ObsLgsBld_PalletSpecs = new ObservableCollection<LgsBld_PalletSpecs>();
            // After this point no collection is null unless a caller later assigns null, so code
            // working on a newly built object can add rows without a null check.
            ObsLgsBld_ItmSpecs = new ObservableCollection<LgsBld_ItmSpecs>();
        }


    }
}
