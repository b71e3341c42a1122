/*
 * Holds one reference record as a flat set of nullable fields plus six child lists, so a bound
 * view can show the header and its detail rows together. The scalar fields come in repeated
 * groups: for each related party or lookup there is a decimal? id, a number, and two name strings
 * marked A and E. The code stores each of these independently, so nothing here keeps a name in
 * step with its id. Every setter goes through the base class's SetProperty with its own property
 * name as a string. The constructor creates all six lists empty, so rows can be added at once
 * without a null check.
 */
using RENVAREX.BaseClasses;
using Newtonsoft.Json;
using RENVAREX.BaseClasses;
using System.Collections.ObjectModel;


namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Nothing in this class computes or validates values: every property is a plain stored value,
    /// and every field starts as null except the six lists.
    /// </summary>
    public class LgsRefAccounts : BaseNotifyPropertyChanged
    {
        #region Properities



        /// <summary>
        /// Client group: id, number and the two names are four separate fields, and setting the id
        /// leaves the names as they were. A caller that changes the client must set all four, or
        /// the display will mix the old and the new client.
        /// </summary>
        private decimal? _ClnIdClient;
        public decimal? Cln_Id_Client
        {
            // The string passed to SetProperty repeats the property name exactly, and the same
            // holds for every property below. If a property is renamed, the string must be renamed
            // with it, or the name sent with the change will no longer match the property.
            get { return _ClnIdClient; }set  { SetProperty(ref _ClnIdClient, value, "Cln_Id_Client"); }
        }
        private int? _ClnNumClient;
        public int? Cln_Num_Client
        {
            get { return _ClnNumClient; }set  { SetProperty(ref _ClnNumClient, value, "Cln_Num_Client"); }
        }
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
        /// The date is kept as text and is never parsed here, so its format is whatever the caller
        /// assigns. Sorting or comparing it as a string follows character order, not calendar
        /// order.
        /// </summary>
        private string _LgsRefDate;
        public string Lgs_Ref_Date
        {
            get { return _LgsRefDate; }
            set { SetProperty(ref _LgsRefDate, value, "Lgs_Ref_Date"); }
        }
        /// <summary>
        /// Key of the record, left null on a new instance until assigned. The detail class
        /// LgsRefdCommon has a property of the same name, but nothing here copies this value into
        /// it.
        /// </summary>
        private decimal? _LgsRefId;
        public decimal? Lgs_Ref_Id
        {
            get { return _LgsRefId; }set  { SetProperty(ref _LgsRefId, value, "Lgs_Ref_Id"); }
        }
        private string _LgsRefNote;
        public string Lgs_Ref_Note
        {
            get { return _LgsRefNote; }
            set { SetProperty(ref _LgsRefNote, value, "Lgs_Ref_Note"); }
        }
        /// <summary>
        /// The reference number is a string, unlike the int? numbers in most lookup groups, so
        /// leading zeros and non-digit characters survive as entered.
        /// </summary>
        private string _LgsRefNum;
        public string Lgs_Ref_Num
        {
            get { return _LgsRefNum; }
            set { SetProperty(ref _LgsRefNum, value, "Lgs_Ref_Num"); }
        }
        private string _LgsRefPhone;
        public string Lgs_Ref_Phone
        {
            get { return _LgsRefPhone; }
            set { SetProperty(ref _LgsRefPhone, value, "Lgs_Ref_Phone"); }
        }
        private string _LgsRefSource;
        public string Lgs_Ref_Source
        {
            get { return _LgsRefSource; }
            set { SetProperty(ref _LgsRefSource, value, "Lgs_Ref_Source"); }
        }



        /// <summary>
        /// Stand-alone id with no matching number or name fields in this class.
        /// </summary>
        private decimal? _BrnchId;
        public decimal? Brnch_Id
        {
            get { return _BrnchId; }set  { SetProperty(ref _BrnchId, value, "Brnch_Id"); }
        }



        /// <summary>
        /// Kept as a string like the other reference fields, so no numeric range applies.
        /// </summary>
        private string _LgsRefSignNum;
        public string Lgs_Ref_Sign_Num
        {
            get { return _LgsRefSignNum; }
            set { SetProperty(ref _LgsRefSignNum, value, "Lgs_Ref_Sign_Num"); }
        }





        private string _LgsRefMissing;
        public string Lgs_Ref_Missing
        {
            get { return _LgsRefMissing; }
            set { SetProperty(ref _LgsRefMissing, value, "Lgs_Ref_Missing"); }
        }
        private string _LgsRefAgreement;
        public string Lgs_Ref_Agreement
        {
            get { return _LgsRefAgreement; }
            set { SetProperty(ref _LgsRefAgreement, value, "Lgs_Ref_Agreement"); }
        }
        /// <summary>
        /// The load and unload times are double? with no unit fixed by this code. Null and 0 are
        /// different values, so "not entered" stays distinct from zero.
        /// </summary>
        private double? _LgsRefLdTime;
        public double? Lgs_Ref_Ld_Time
        {
            get { return _LgsRefLdTime; }set  { SetProperty(ref _LgsRefLdTime, value, "Lgs_Ref_Ld_Time"); }
        }
        private double? _LgsRefUnldTime;
        public double? Lgs_Ref_Unld_Time
        {
            get { return _LgsRefUnldTime; }set  { SetProperty(ref _LgsRefUnldTime, value, "Lgs_Ref_Unld_Time"); }
        }
        /// <summary>
        /// The car count is a double? rather than an int, so fractional values are accepted as they
        /// are.
        /// </summary>
        private double? _LgsRefCars;
        public double? Lgs_Ref_Cars
        {
            get { return _LgsRefCars; }set  { SetProperty(ref _LgsRefCars, value, "Lgs_Ref_Cars"); }
        }
        /// <summary>
        /// An int? flag: any integer or null can be stored, because the setter does not restrict
        /// the value to 0 or 1.
        /// </summary>
        private int? _LgsRefWagesPaidFlag;
        public int? Lgs_Ref_Wages_Paid_Flag
        {
            get { return _LgsRefWagesPaidFlag; }set  { SetProperty(ref _LgsRefWagesPaidFlag, value, "Lgs_Ref_Wages_Paid_Flag"); }
        }
        /// <summary>
        /// Net and upright weight are set separately, and no rule ties them together. For example,
        /// net 1200.5 with upright 1000 is stored unchanged.
        /// </summary>
        private double? _LgsRefNetWeight;
        public double? Lgs_Ref_Net_Weight
        {
            get { return _LgsRefNetWeight; }set  { SetProperty(ref _LgsRefNetWeight, value, "Lgs_Ref_Net_Weight"); }
        }
        private double? _LgsRefUprightWeight;
        public double? Lgs_Ref_Upright_Weight
        {
            get { return _LgsRefUprightWeight; }set  { SetProperty(ref _LgsRefUprightWeight, value, "Lgs_Ref_Upright_Weight"); }
        }





        /// <summary>
        /// Pac group: unlike the other groups, its number is a string, not an int?.
        /// </summary>
        private decimal? _LgsPacId;
        public decimal? Lgs_Pac_Id
        {
            get { return _LgsPacId; }set  { SetProperty(ref _LgsPacId, value, "Lgs_Pac_Id"); }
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
        /// Consignee group, built the same way as the client group: a decimal? id, an int? number
        /// and two names, all independent.
        /// </summary>
        private decimal? _ClnIdConsignee;
        public decimal? Cln_Id_Consignee
        {
            get { return _ClnIdConsignee; }set  { SetProperty(ref _ClnIdConsignee, value, "Cln_Id_Consignee"); }
        }
        private int? _ClnNumConsignee;
        public int? Cln_Num_Consignee
        {
            get { return _ClnNumConsignee; }set  { SetProperty(ref _ClnNumConsignee, value, "Cln_Num_Consignee"); }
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



        /// <summary>
        /// Forwarder group: the id, number and names follow the same four-field pattern and must be
        /// updated together by the caller.
        /// </summary>
        private decimal? _ClnIdForwarder;
        public decimal? Cln_Id_Forwarder
        {
            get { return _ClnIdForwarder; }set  { SetProperty(ref _ClnIdForwarder, value, "Cln_Id_Forwarder"); }
        }
        private int? _ClnNumForwarder;
        public int? Cln_Num_Forwarder
        {
            get { return _ClnNumForwarder; }set  { SetProperty(ref _ClnNumForwarder, value, "Cln_Num_Forwarder"); }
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



        /// <summary>
        /// Trns group: the four fields are separate, so clearing the id does not clear the number
        /// or the names.
        /// </summary>
        private decimal? _LgsTrnsId;
        public decimal? Lgs_Trns_Id
        {
            get { return _LgsTrnsId; }set  { SetProperty(ref _LgsTrnsId, value, "Lgs_Trns_Id"); }
        }
        private int? _LgsTrnsNum;
        public int? Lgs_Trns_Num
        {
            get { return _LgsTrnsNum; }set  { SetProperty(ref _LgsTrnsNum, value, "Lgs_Trns_Num"); }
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
        /// Two groups share the Lgs_Ld_Unld prefix and differ only in the Ld or Unld suffix. This
        /// one holds the Ld side, and the block after it holds the Unld side. Mixing up the
        /// suffixes writes into the other group without any error.
        /// </summary>
        private decimal? _LgsLdUnldIdLd;
        public decimal? Lgs_Ld_Unld_Id_Ld
        {
            get { return _LgsLdUnldIdLd; }set  { SetProperty(ref _LgsLdUnldIdLd, value, "Lgs_Ld_Unld_Id_Ld"); }
        }
        private int? _LgsLdUnldNumLd;
        public int? Lgs_Ld_Unld_Num_Ld
        {
            get { return _LgsLdUnldNumLd; }set  { SetProperty(ref _LgsLdUnldNumLd, value, "Lgs_Ld_Unld_Num_Ld"); }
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



        /// <summary>
        /// The Unld side of the Lgs_Ld_Unld pair, built the same way as the Ld side.
        /// </summary>
        private decimal? _LgsLdUnldIdUnld;
        public decimal? Lgs_Ld_Unld_Id_Unld
        {
            get { return _LgsLdUnldIdUnld; }set  { SetProperty(ref _LgsLdUnldIdUnld, value, "Lgs_Ld_Unld_Id_Unld"); }
        }
        private int? _LgsLdUnldNumUnld;
        public int? Lgs_Ld_Unld_Num_Unld
        {
            get { return _LgsLdUnldNumUnld; }set  { SetProperty(ref _LgsLdUnldNumUnld, value, "Lgs_Ld_Unld_Num_Unld"); }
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



        /// <summary>
        /// Dec_Cls group, using the same id, int? number and two-name pattern.
        /// </summary>
        private decimal? _LgsDecClsId;
        public decimal? Lgs_Dec_Cls_Id
        {
            get { return _LgsDecClsId; }set  { SetProperty(ref _LgsDecClsId, value, "Lgs_Dec_Cls_Id"); }
        }
        private int? _LgsDecClsNum;
        public int? Lgs_Dec_Cls_Num
        {
            get { return _LgsDecClsNum; }set  { SetProperty(ref _LgsDecClsNum, value, "Lgs_Dec_Cls_Num"); }
        }
        private string _LgsDecClsNameA;
        public string Lgs_Dec_Cls_Name_A
        {
            get { return _LgsDecClsNameA; }
            set { SetProperty(ref _LgsDecClsNameA, value, "Lgs_Dec_Cls_Name_A"); }
        }
        private string _LgsDecClsNameE;
        public string Lgs_Dec_Cls_Name_E
        {
            get { return _LgsDecClsNameE; }
            set { SetProperty(ref _LgsDecClsNameE, value, "Lgs_Dec_Cls_Name_E"); }
        }



        /// <summary>
        /// Consider group: its fields are separate from the client group even though both use the
        /// Cln_ prefix.
        /// </summary>
        private decimal? _ClnIdConsider;
        public decimal? Cln_Id_Consider
        {
            get { return _ClnIdConsider; }set  { SetProperty(ref _ClnIdConsider, value, "Cln_Id_Consider"); }
        }
        private int? _ClnNumConsider;
        public int? Cln_Num_Consider
        {
            get { return _ClnNumConsider; }set  { SetProperty(ref _ClnNumConsider, value, "Cln_Num_Consider"); }
        }
        private string _ClnNameAConsider;
        public string Cln_Name_A_Consider
        {
            get { return _ClnNameAConsider; }
            set { SetProperty(ref _ClnNameAConsider, value, "Cln_Name_A_Consider"); }
        }
        private string _ClnNameEConsider;
        public string Cln_Name_E_Consider
        {
            get { return _ClnNameEConsider; }
            set { SetProperty(ref _ClnNameEConsider, value, "Cln_Name_E_Consider"); }
        }



        /// <summary>
        /// Stored as a string, so any value, including null, is accepted.
        /// </summary>
        private string _LgsBlNum;
        public string Lgs_Bl_Num
        {
            get { return _LgsBlNum; }set  { SetProperty(ref _LgsBlNum, value, "Lgs_Bl_Num"); }
        }


        #endregion

        #region ObservableCollection
        /// <summary>
        /// The child lists are ObservableCollection, so adding or removing rows raises
        /// CollectionChanged on the list itself. Only replacing the whole list goes through
        /// SetProperty.
        /// </summary>
        private ObservableCollection<LgsRefdCommon> _ObsLgsRefdCommon;
        public ObservableCollection<LgsRefdCommon> ObsLgsRefdCommon
        {
            get { return _ObsLgsRefdCommon; }set  { SetProperty(ref _ObsLgsRefdCommon, value, "ObsLgsRefdCommon"); }
        }
        /// <summary>
        /// Replacing a list through its setter swaps the stored reference. Code still holding the
        /// old collection keeps seeing the old rows, and null can be assigned here even though the
        /// constructor never leaves it null.
        /// </summary>
        private ObservableCollection<LgsRefdTruk_DrvOwnerLd> _ObsLgsRefdTrukDrvOwnerLd;
        public ObservableCollection<LgsRefdTruk_DrvOwnerLd> ObsLgsRefdTruk_DrvOwnerLd
        {
            get { return _ObsLgsRefdTrukDrvOwnerLd; }
            set { SetProperty(ref _ObsLgsRefdTrukDrvOwnerLd, value, "ObsLgsRefdTruk_DrvOwnerLd"); }
        }



        private ObservableCollection<LgsRefd_TruckSpecs> _ObsLgsRefdTruckSpecs;
        public ObservableCollection<LgsRefd_TruckSpecs> ObsLgsRefd_TruckSpecs
        {
            get { return _ObsLgsRefdTruckSpecs; }
            set { SetProperty(ref _ObsLgsRefdTruckSpecs, value, "ObsLgsRefd_TruckSpecs"); }
        }
        private ObservableCollection<LgsRefd_ContainerSpecs> _ObsLgsRefdContainerSpecs;
        public ObservableCollection<LgsRefd_ContainerSpecs> ObsLgsRefd_ContainerSpecs
        {
            get { return _ObsLgsRefdContainerSpecs; }
            set { SetProperty(ref _ObsLgsRefdContainerSpecs, value, "ObsLgsRefd_ContainerSpecs"); }
        }
        private ObservableCollection<LgsRefd_PalletSpecs> _ObsLgsRefdPalletSpecs;
        public ObservableCollection<LgsRefd_PalletSpecs> ObsLgsRefd_PalletSpecs
        {
            get { return _ObsLgsRefdPalletSpecs; }
            set { SetProperty(ref _ObsLgsRefdPalletSpecs, value, "ObsLgsRefd_PalletSpecs"); }
        }
        private ObservableCollection<LgsRefd_ItmSpecs> _ObsLgsRefdItmSpecs;
        public ObservableCollection<LgsRefd_ItmSpecs> ObsLgsRefd_ItmSpecs
        {
            get { return _ObsLgsRefdItmSpecs; }
            set { SetProperty(ref _ObsLgsRefdItmSpecs, value, "ObsLgsRefd_ItmSpecs"); }
        }


        #endregion
        #region constructor
        /// <summary>
        /// Assigns the backing fields directly instead of using the setters, so building an object
        /// does not go through SetProperty.
        /// </summary>
        public LgsRefAccounts()
        {
            // Created empty so callers can call Add right after construction. The same applies to
            // the five lists below.
            _ObsLgsRefdCommon = new ObservableCollection<LgsRefdCommon>();
            _ObsLgsRefdTrukDrvOwnerLd = new ObservableCollection<LgsRefdTruk_DrvOwnerLd>();



            // These four lists are set up the same way as the first two, so after construction all
            // six are non-null and empty.
            _ObsLgsRefdTruckSpecs = new ObservableCollection<LgsRefd_TruckSpecs>();
            _ObsLgsRefdContainerSpecs = new ObservableCollection<LgsRefd_ContainerSpecs>();
            _ObsLgsRefdPalletSpecs = new ObservableCollection<LgsRefd_PalletSpecs>();
            _ObsLgsRefdItmSpecs = new ObservableCollection<LgsRefd_ItmSpecs>();
        }
        #endregion
    }
}
