/*
 * Holds one manifest record as settable properties. Most are text, with nullable decimal
 * identifiers, nullable double totals and one nullable int. Unlike the entity classes that raise
 * their own events, every setter hands three things to SetProperty inherited from
 * BaseNotifyPropertyChanged: the backing field by reference, the new value and the property's
 * name. So whether the field changes and what gets reported is decided there. Getters return their
 * fields unchanged, and no property reads or updates another.
 */
namespace RENVAREX.Entities.Shipping
{
    using RENVAREX.BaseClasses;

    /// <summary>
    /// Declares no events or send helpers of its own. All change handling comes from the base
    /// class, so changing notification behaviour means changing SetProperty there, not these
    /// setters.
    /// </summary>
    public class Manifest : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Every backing field starts null; nothing here assigns a default, so a new instance reads
        /// null on every property.
        /// </summary>
        private decimal? _CountryIdNationality;
        private string _MnfstBeginOfficeNo;
        private string _MnfstCarrierName;
        private string _MnfstCarrierNum;
        private string _MnfstVslName;
        private string _MnfstVslCod;
        /// <summary>
        /// Dates, the arrival time and voyage numbers are strings, stored with no parsing or format
        /// check.
        /// </summary>
        private string _MnfstDateOfArrival;
        private string _MnfstDateOfDeparture;
        private string _MnfstDateOfGetManifest;
        private string _MnfstDeparture;
        private string _MnfstDestination;
        private decimal? _MnfstId;
        private string _MnfstImportManifest;
        /// <summary>
        /// Mnfst_Master_1, Mnfst_Master_2 and Mnfst_Master_Info are independent strings; none is
        /// built from the others.
        /// </summary>
        private string _MnfstMaster1;
        private string _MnfstMaster2;
        private string _MnfstModifiedDate;
        private string _MnfstOffice;
        private string _MnfstRegsDate;
        private string _MnfstRegsiter;
        /// <summary>
        /// Mnfst_Terminal_Confirm is int?, so any integer or null can be stored; this class gives
        /// no meaning to particular values.
        /// </summary>
        private int? _MnfstTerminalConfirm;
        private string _MnfstTimeOfArrival;
        /// <summary>
        /// The four totals are double? and are set independently. Nothing here computes them from
        /// other properties, so each holds whatever the caller last assigned.
        /// </summary>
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
        private decimal? _YearId;
        private decimal? _ComIdExpImp;

        public decimal? Country_Id_Nationality
        {
            get
            {
                return this._CountryIdNationality;
            }
            set
            {
                // The field goes by ref so SetProperty can write it, and a ref argument must match
                // the field's type exactly, hence decimal? as the type argument. Changing a
                // field's type means changing this type argument with it. The third argument is
                // the name listeners receive, and every setter in this class passes null as the
                // fourth.
                base.SetProperty<decimal?>(ref this._CountryIdNationality, value, "Country_Id_Nationality", null);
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
                // Same call shape for a string field; from setter to setter only the field, type
                // argument and name literal differ.
                base.SetProperty<string>(ref this._MnfstBeginOfficeNo, value, "Mnfst_Begin_Office_No", null);
            }
        }

        public string Mnfst_Carrier_Name
        {
            get
            {
                return this._MnfstCarrierName;
            }
            set
            {
                base.SetProperty<string>(ref this._MnfstCarrierName, value, "Mnfst_Carrier_Name", null);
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
                base.SetProperty<string>(ref this._MnfstCarrierNum, value, "Mnfst_Carrier_Num", null);
            }
        }

        /// <summary>
        /// Mnfst_Vsl_Name, Mnfst_Vsl_Cod and Mnfst_Vessel are three separate strings; setting one
        /// leaves the others as they were.
        /// </summary>
        public string Mnfst_Vsl_Name
        {
            get
            {
                return this._MnfstVslName;
            }
            set
            {
                base.SetProperty<string>(ref this._MnfstVslName, value, "Mnfst_Vsl_Name", null);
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
                base.SetProperty<string>(ref this._MnfstVslCod, value, "Mnfst_Vsl_Cod", null);
            }
        }

        public string Mnfst_Date_Of_Arrival
        {
            get
            {
                return this._MnfstDateOfArrival;
            }
            set
            {
                base.SetProperty<string>(ref this._MnfstDateOfArrival, value, "Mnfst_Date_Of_Arrival", null);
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
                base.SetProperty<string>(ref this._MnfstDateOfDeparture, value, "Mnfst_Date_Of_Departure", null);
            }
        }

        public string Mnfst_Date_Of_Get_Manifest
        {
            get
            {
                return this._MnfstDateOfGetManifest;
            }
            set
            {
                base.SetProperty<string>(ref this._MnfstDateOfGetManifest, value, "Mnfst_Date_Of_Get_Manifest", null);
            }
        }

        public string Mnfst_Departure
        {
            get
            {
                return this._MnfstDeparture;
            }
            set
            {
                base.SetProperty<string>(ref this._MnfstDeparture, value, "Mnfst_Departure", null);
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
                base.SetProperty<string>(ref this._MnfstDestination, value, "Mnfst_Destination", null);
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
                base.SetProperty<decimal?>(ref this._MnfstId, value, "Mnfst_Id", null);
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
                base.SetProperty<string>(ref this._MnfstImportManifest, value, "Mnfst_Import_Manifest", null);
            }
        }

        public string Mnfst_Master_1
        {
            get
            {
                return this._MnfstMaster1;
            }
            set
            {
                base.SetProperty<string>(ref this._MnfstMaster1, value, "Mnfst_Master_1", null);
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
                base.SetProperty<string>(ref this._MnfstMaster2, value, "Mnfst_Master_2", null);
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
                base.SetProperty<string>(ref this._MnfstModifiedDate, value, "Mnfst_Modified_Date", null);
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
                base.SetProperty<string>(ref this._MnfstOffice, value, "Mnfst_Office", null);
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
                base.SetProperty<string>(ref this._MnfstRegsDate, value, "Mnfst_Regs_Date", null);
            }
        }

        public string Mnfst_Regsiter
        {
            get
            {
                return this._MnfstRegsiter;
            }
            set
            {
                // The literal "Mnfst_Regsiter" matches the property name as spelled, and listeners
                // receive exactly this string. Renaming the property without the literal, or the
                // reverse, splits them.
                base.SetProperty<string>(ref this._MnfstRegsiter, value, "Mnfst_Regsiter", null);
            }
        }

        public int? Mnfst_Terminal_Confirm
        {
            get
            {
                return this._MnfstTerminalConfirm;
            }
            set
            {
                // The int? type argument matches the int? field; passing the field by ref under
                // any other type argument would not compile.
                base.SetProperty<int?>(ref this._MnfstTerminalConfirm, value, "Mnfst_Terminal_Confirm", null);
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
                base.SetProperty<string>(ref this._MnfstTimeOfArrival, value, "Mnfst_Time_Of_Arrival", null);
            }
        }

        public double? Mnfst_Tot_Of_Bill
        {
            get
            {
                return this._MnfstTotOfBill;
            }
            set
            {
                // Totals use the same call with double?; the type argument has to stay double? as
                // long as the field does.
                base.SetProperty<double?>(ref this._MnfstTotOfBill, value, "Mnfst_Tot_Of_Bill", null);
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
                base.SetProperty<double?>(ref this._MnfstTotOfCnt, value, "Mnfst_Tot_Of_Cnt", null);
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
                base.SetProperty<double?>(ref this._MnfstTotOfGrossMass, value, "Mnfst_Tot_Of_Gross_Mass", null);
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
                base.SetProperty<double?>(ref this._MnfstTotOfPackage, value, "Mnfst_Tot_Of_Package", null);
            }
        }

        public string Mnfst_Trans_Mode
        {
            get
            {
                return this._MnfstTransMode;
            }
            set
            {
                base.SetProperty<string>(ref this._MnfstTransMode, value, "Mnfst_Trans_Mode", null);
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
                base.SetProperty<string>(ref this._MnfstTransName, value, "Mnfst_Trans_Name", null);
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
                base.SetProperty<string>(ref this._MnfstTransNat, value, "Mnfst_Trans_Nat", null);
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
                base.SetProperty<string>(ref this._MnfstTransPlace, value, "Mnfst_Trans_Place", null);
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
                base.SetProperty<string>(ref this._MnfstVessel, value, "Mnfst_Vessel", null);
            }
        }

        public string Mnfst_Voyage_Num
        {
            get
            {
                return this._MnfstVoyageNum;
            }
            set
            {
                base.SetProperty<string>(ref this._MnfstVoyageNum, value, "Mnfst_Voyage_Num", null);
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
                // Mnfst_Voyage_Num_Ml is a field apart from Mnfst_Voyage_Num; assigning one never
                // updates the other.
                base.SetProperty<string>(ref this._MnfstVoyageNumMl, value, "Mnfst_Voyage_Num_Ml", null);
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
                base.SetProperty<string>(ref this._MnfstMasterInfo, value, "Mnfst_Master_Info", null);
            }
        }

        public string Mnfst_Imo
        {
            get
            {
                return this._MnfstImo;
            }
            set
            {
                base.SetProperty<string>(ref this._MnfstImo, value, "Mnfst_Imo", null);
            }
        }

        public decimal? Year_Id
        {
            get
            {
                return this._YearId;
            }
            set
            {
                // Year_Id is another nullable decimal identifier; nothing in this class validates
                // it or ties it to Mnfst_Id.
                base.SetProperty<decimal?>(ref this._YearId, value, "Year_Id", null);
            }
        }

        public decimal? Com_Id_Exp_Imp
        {
            get
            {
                return this._ComIdExpImp;
            }
            set
            {
                // The last setter follows the same pattern: the name literal must track the
                // property name, and the decimal? type argument must track the field.
                base.SetProperty<decimal?>(ref this._ComIdExpImp, value, "Com_Id_Exp_Imp", null);
            }
        }
    }
}
