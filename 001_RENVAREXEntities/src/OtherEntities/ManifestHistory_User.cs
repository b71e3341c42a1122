/*
 * Holds one flat row of manifest data together with a login name. It carries manifest and history
 * ids, carrier, vessel, voyage and route details, office and registration values, arrival and
 * departure data, and totals for bills, containers, mass and packages. It also keeps a status,
 * user date and time, a year id and a company id. The class derives from BaseNotifyPropertyChanged
 * rather than from Manifest, so it shares no fields with Manifest_H. Each setter passes its field,
 * the new value and its own property name to SetProperty. Nothing converts, validates or derives
 * values, so dates and times stay text and the totals are whatever the caller stored.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
 
using Newtonsoft.Json;

using RENVAREX.Entities.Shipping;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Every property here is nullable or a string, so a freshly created instance holds null
    /// throughout until the caller fills it.
    /// </summary>
    public class ManifestHistory_User : BaseNotifyPropertyChanged
    {
		#region --- Member

        /// <summary>
        /// Country_Id_Nationality is a nullable decimal id; nothing here resolves it to a country
        /// or checks that it exists.
        /// </summary>
        private decimal? _CountryIdNationality;
        private decimal? _LoginId;
        private string _MnfstBeginOfficeNo;
        private string _MnfstCarrierName;
        private string _MnfstCarrierNum;
        private string _MnfstVslName;
        private string _MnfstVslCod;
        private string _MnfstDateOfArrival;
        private string _MnfstDateOfDeparture;
        private string _MnfstDateOfGetManifest;
        private string _MnfstDeparture;
        private string _MnfstDestination;
        private decimal? _MnfstHistoryId;
        private decimal? _MnfstId;
        private string _MnfstImportManifest;
        private string _MnfstMaster1;
        private string _MnfstMaster2;
        private string _MnfstModifiedDate;
        private string _MnfstOffice;
        private string _MnfstRegsDate;
        private string _MnfstRegsiter;
        private int? _MnfstTerminalConfirm;
        private string _MnfstTimeOfArrival;
        private double? _MnfstTotOfBill;
        private double? _MnfstTotOfCnt;
        private double? _MnfstTotOfGrossMass;
        private double? _MnfstTotOfPackage;
        private string _MnfstTransMode;
        private string _MnfstTransName;
        private string _MnfstTransNat;
        private string _MnfstTransPlace;
        private string _MnfstVessel;
        private string _MnfstVoyageNum;
        private string _MnfstVoyageNumMl;
        private string _MnfstMasterInfo;
        private string _MnfstImo;
        private decimal? _ComIdExpImp;
        private string _Status;
        private string _UserDate;
        private string _UserTime;
        private decimal? _YearId;
        private string _LoginName;

		#endregion

        public decimal? Country_Id_Nationality
        {
            get
            {
                return this._CountryIdNationality;
            }
            set
            {
                this.SetProperty<decimal? >(ref this._CountryIdNationality, value,"Country_Id_Nationality",null);
            }
        }
        /// <summary>
        /// Login_Id here and Login_Name at the end of the class are stored separately; neither is
        /// looked up from the other.
        /// </summary>
        public decimal? Login_Id
        {
            get
            {
                return this._LoginId;
            }
            set
            {
                this.SetProperty<decimal? >(ref this._LoginId, value,"Login_Id",null);
            }
        }
        public string Mnfst_Begin_Office_No
        {
            get
            {
                return this._MnfstBeginOfficeNo;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstBeginOfficeNo, value,"Mnfst_Begin_Office_No",null);
            }
        }
        /// <summary>
        /// Mnfst_Carrier_Name and Mnfst_Carrier_Num are independent strings, so a number stored as
        /// text keeps any leading zeros.
        /// </summary>
        public string Mnfst_Carrier_Name
        {
            get
            {
                return this._MnfstCarrierName;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstCarrierName, value,"Mnfst_Carrier_Name",null);
            }
        }
        public string Mnfst_Carrier_Num
        {
            get
            {
                return this._MnfstCarrierNum;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstCarrierNum, value,"Mnfst_Carrier_Num",null);
            }
        }
        /// <summary>
        /// Mnfst_Vsl_Name, Mnfst_Vsl_Cod and the later Mnfst_Vessel are three separate strings,
        /// each set on its own, with no value copied between them.
        /// </summary>
        public string Mnfst_Vsl_Name
        {
            get
            {
                return this._MnfstVslName;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstVslName, value,"Mnfst_Vsl_Name",null);
            }
        }
        public string Mnfst_Vsl_Cod
        {
            get
            {
                return this._MnfstVslCod;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstVslCod, value,"Mnfst_Vsl_Cod",null);
            }
        }
        /// <summary>
        /// The arrival date is text and the arrival time is a separate string further down, so
        /// forming a single moment means parsing and combining both.
        /// </summary>
        public string Mnfst_Date_Of_Arrival
        {
            get
            {
                return this._MnfstDateOfArrival;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstDateOfArrival, value,"Mnfst_Date_Of_Arrival",null);
            }
        }
        public string Mnfst_Date_Of_Departure
        {
            get
            {
                return this._MnfstDateOfDeparture;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstDateOfDeparture, value,"Mnfst_Date_Of_Departure",null);
            }
        }
        /// <summary>
        /// Mnfst_Date_Of_Get_Manifest, Mnfst_Modified_Date and Mnfst_Regs_Date are likewise
        /// strings, with no ordering between them checked here.
        /// </summary>
        public string Mnfst_Date_Of_Get_Manifest
        {
            get
            {
                return this._MnfstDateOfGetManifest;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstDateOfGetManifest, value,"Mnfst_Date_Of_Get_Manifest",null);
            }
        }
        /// <summary>
        /// Mnfst_Departure and Mnfst_Destination are plain text with no link to a place id in this
        /// class.
        /// </summary>
        public string Mnfst_Departure
        {
            get
            {
                return this._MnfstDeparture;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstDeparture, value,"Mnfst_Departure",null);
            }
        }
        public string Mnfst_Destination
        {
            get
            {
                return this._MnfstDestination;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstDestination, value,"Mnfst_Destination",null);
            }
        }
        /// <summary>
        /// Mnfst_History_Id and Mnfst_Id are separate nullable decimals, so a row can carry both
        /// ids at once or only one of them.
        /// </summary>
        public decimal? Mnfst_History_Id
        {
            get
            {
                return this._MnfstHistoryId;
            }
            set
            {
                this.SetProperty<decimal? >(ref this._MnfstHistoryId, value,"Mnfst_History_Id",null);
            }
        }
        public decimal? Mnfst_Id
        {
            get
            {
                return this._MnfstId;
            }
            set
            {
                this.SetProperty<decimal? >(ref this._MnfstId, value,"Mnfst_Id",null);
            }
        }
        public string Mnfst_Import_Manifest
        {
            get
            {
                return this._MnfstImportManifest;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstImportManifest, value,"Mnfst_Import_Manifest",null);
            }
        }
        /// <summary>
        /// Mnfst_Master_1, Mnfst_Master_2 and Mnfst_Master_Info are three independent strings; none
        /// is assembled from the others.
        /// </summary>
        public string Mnfst_Master_1
        {
            get
            {
                return this._MnfstMaster1;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstMaster1, value,"Mnfst_Master_1",null);
            }
        }
        public string Mnfst_Master_2
        {
            get
            {
                return this._MnfstMaster2;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstMaster2, value,"Mnfst_Master_2",null);
            }
        }
        public string Mnfst_Modified_Date
        {
            get
            {
                return this._MnfstModifiedDate;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstModifiedDate, value,"Mnfst_Modified_Date",null);
            }
        }
        public string Mnfst_Office
        {
            get
            {
                return this._MnfstOffice;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstOffice, value,"Mnfst_Office",null);
            }
        }
        public string Mnfst_Regs_Date
        {
            get
            {
                return this._MnfstRegsDate;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstRegsDate, value,"Mnfst_Regs_Date",null);
            }
        }
        /// <summary>
        /// The property name, spelled as it is, is also the string handed to SetProperty, so both
        /// must change together.
        /// </summary>
        public string Mnfst_Regsiter
        {
            get
            {
                return this._MnfstRegsiter;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstRegsiter, value,"Mnfst_Regsiter",null);
            }
        }
        /// <summary>
        /// Mnfst_Terminal_Confirm is int?, so null, 0 and 1 are three distinct states; a check such
        /// as == 1 treats null the same as 0.
        /// </summary>
        public int? Mnfst_Terminal_Confirm
        {
            get
            {
                return this._MnfstTerminalConfirm;
            }
            set
            {
                this.SetProperty<int? >(ref this._MnfstTerminalConfirm, value,"Mnfst_Terminal_Confirm",null);
            }
        }
        public string Mnfst_Time_Of_Arrival
        {
            get
            {
                return this._MnfstTimeOfArrival;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstTimeOfArrival, value,"Mnfst_Time_Of_Arrival",null);
            }
        }
        /// <summary>
        /// The four totals are double? and are stored, not recomputed from any detail rows here.
        /// Mnfst_Tot_Of_Cnt may arrive as, say, 12.0 and needs a cast before use as an int count.
        /// </summary>
        public double? Mnfst_Tot_Of_Bill
        {
            get
            {
                return this._MnfstTotOfBill;
            }
            set
            {
                this.SetProperty<double? >(ref this._MnfstTotOfBill, value,"Mnfst_Tot_Of_Bill",null);
            }
        }
        public double? Mnfst_Tot_Of_Cnt
        {
            get
            {
                return this._MnfstTotOfCnt;
            }
            set
            {
                this.SetProperty<double? >(ref this._MnfstTotOfCnt, value,"Mnfst_Tot_Of_Cnt",null);
            }
        }
        public double? Mnfst_Tot_Of_Gross_Mass
        {
            get
            {
                return this._MnfstTotOfGrossMass;
            }
            set
            {
                this.SetProperty<double? >(ref this._MnfstTotOfGrossMass, value,"Mnfst_Tot_Of_Gross_Mass",null);
            }
        }
        public double? Mnfst_Tot_Of_Package
        {
            get
            {
                return this._MnfstTotOfPackage;
            }
            set
            {
                this.SetProperty<double? >(ref this._MnfstTotOfPackage, value,"Mnfst_Tot_Of_Package",null);
            }
        }
        /// <summary>
        /// Mnfst_Trans_Mode, Mnfst_Trans_Name, Mnfst_Trans_Nat and Mnfst_Trans_Place are four
        /// independent text values.
        /// </summary>
        public string Mnfst_Trans_Mode
        {
            get
            {
                return this._MnfstTransMode;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstTransMode, value,"Mnfst_Trans_Mode",null);
            }
        }
        public string Mnfst_Trans_Name
        {
            get
            {
                return this._MnfstTransName;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstTransName, value,"Mnfst_Trans_Name",null);
            }
        }
        public string Mnfst_Trans_Nat
        {
            get
            {
                return this._MnfstTransNat;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstTransNat, value,"Mnfst_Trans_Nat",null);
            }
        }
        public string Mnfst_Trans_Place
        {
            get
            {
                return this._MnfstTransPlace;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstTransPlace, value,"Mnfst_Trans_Place",null);
            }
        }
        public string Mnfst_Vessel
        {
            get
            {
                return this._MnfstVessel;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstVessel, value,"Mnfst_Vessel",null);
            }
        }
        /// <summary>
        /// Mnfst_Voyage_Num and Mnfst_Voyage_Num_Ml are kept apart; setting one does not change the
        /// other.
        /// </summary>
        public string Mnfst_Voyage_Num
        {
            get
            {
                return this._MnfstVoyageNum;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstVoyageNum, value,"Mnfst_Voyage_Num",null);
            }
        }
        public string Mnfst_Voyage_Num_Ml
        {
            get
            {
                return this._MnfstVoyageNumMl;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstVoyageNumMl, value,"Mnfst_Voyage_Num_Ml",null);
            }
        }
        public string Mnfst_Master_Info
        {
            get
            {
                return this._MnfstMasterInfo;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstMasterInfo, value,"Mnfst_Master_Info",null);
            }
        }
        /// <summary>
        /// Mnfst_Imo is a string, so any leading zeros or letters are kept as given.
        /// </summary>
        public string Mnfst_Imo
        {
            get
            {
                return this._MnfstImo;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstImo, value,"Mnfst_Imo",null);
            }
        }
        /// <summary>
        /// Com_Id_Exp_Imp is a nullable decimal id stored as given, with no lookup done here.
        /// </summary>
        public decimal? Com_Id_Exp_Imp
        {
            get
            {
                return this._ComIdExpImp;
            }
            set
            {
                this.SetProperty<decimal? >(ref this._ComIdExpImp, value,"Com_Id_Exp_Imp",null);
            }
        }
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this.SetProperty<string >(ref this._Status, value,"Status",null);
            }
        }
        /// <summary>
        /// User_Date and User_Time are separate strings, following the same pattern as the other
        /// history types in this namespace.
        /// </summary>
        public string User_Date
        {
            get
            {
                return this._UserDate;
            }
            set
            {
                this.SetProperty<string >(ref this._UserDate, value,"User_Date",null);
            }
        }
        public string User_Time
        {
            get
            {
                return this._UserTime;
            }
            set
            {
                this.SetProperty<string >(ref this._UserTime, value,"User_Time",null);
            }
        }
        /// <summary>
        /// Year_Id is a decimal? id, not a year number, and it is independent of every date string
        /// above.
        /// </summary>
        public decimal? Year_Id
        {
            get
            {
                return this._YearId;
            }
            set
            {
                this.SetProperty<decimal? >(ref this._YearId, value,"Year_Id",null);
            }
        }
        public string Login_Name
        {
            get
            {
                return this._LoginName;
            }
            set
            {
                this.SetProperty<string >(ref this._LoginName, value,"Login_Name",null);
            }
        }

    }
}
