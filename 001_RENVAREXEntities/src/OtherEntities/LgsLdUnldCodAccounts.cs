/*
 * Gathers the values of five groups, marked by the regions below, into one flat, bindable object.
 * The groups are the Lgs_Ld_Unld names, two account blocks (plain and _Ex), the code entry with
 * its ids, serial, visible value, type and check flag, the service names, and the service type
 * with its price flag. Each property is a getter over a backing field plus a setter that calls
 * SetProperty from BaseNotifyPropertyChanged with a literal name. No property reads or writes
 * another, so values from different groups are never cross-checked. Every field except _IsCheck is
 * nullable or a reference, so a new instance starts with nulls and Is_Check false.
 */
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.OtherEntities
{
    public class LgsLdUnldCodAccounts : BaseNotifyPropertyChanged
    {
        #region Fields

        #region LgsLdUnldAccount

        /// <summary>
        /// These are the names of the Lgs_Ld_Unld record. They are separate from the
        /// Lgs_Ld_Unld_Cod names further down, and the two pairs are set independently.
        /// </summary>
        private string _LgsLdUnldNameA;
        private string _LgsLdUnldNameE;

        #endregion LgsLdUnldAccount

        #region Accounts

        private decimal? _AccId;
        private string _AccNum;
        private string _AccNameA;
        private string _AccNameE;

        /// <summary>
        /// The _Ex account block has the same four members as the plain block above but its own
        /// storage. Filling one block leaves the other untouched.
        /// </summary>
        private decimal? _AccIdEx;
        private string _AccNumEx;
        private string _AccNameAEx;
        private string _AccNameEEx;

        #endregion Accounts

        #region LgsLdUnldCodAccounts

        /// <summary>
        /// This region holds two distinct ids: _LgsLdUnldCodId for the code entry and _LgsLdUnldId
        /// further down. Neither is checked against the other, so swapping them while filling the
        /// object goes unnoticed here.
        /// </summary>
        private decimal? _LgsLdUnldCodId;
        private string _LgsLdUnldCodNameA;
        private string _LgsLdUnldCodNameE;

        private string _LgsRepName;
        private string _LgsRepNameEx;
        private int? _LgsLdUnldCodSerial;
        private int? _LgsLdUnldCodVisible;
        private decimal? _LgsLdUnldId;
        /// <summary>
        /// This is the only non-nullable value field. A new instance reads false rather than null,
        /// so anything bound to Is_Check never sees an unset state.
        /// </summary>
        private bool _IsCheck;
        /// <summary>
        /// The type is a free string; this class enforces no list of allowed values.
        /// </summary>
        private string _LgsLdUnldCodType;
        /// <summary>
        /// The service id is stored apart from the service names in the Lgs_Services region. The id
        /// and the names are set separately, so nothing here stops them from disagreeing.
        /// </summary>
        private decimal? _LgsSrvId;

        #endregion LgsLdUnldCodAccounts

        #region Lgs_Services

        private string _LgsSrvNameA;
        private string _LgsSrvNameE;

        #endregion Lgs_Services

        #region Lgs_Services_Type

        /// <summary>
        /// The service type id and its names are likewise independent fields with no lookup between
        /// them.
        /// </summary>
        private decimal? _LgsServicesTypeId;
        private string _LgsServicesTypeNameA;
        private string _LgsServicesTypeNameE;
        /// <summary>
        /// The price flag is int?, so it can be null or any integer. No range is checked.
        /// </summary>
        private int? _LgsSrvTypePriceFlag;


        #endregion Lgs_Services_Type
        #endregion Fields

        #region Properties

        public string Lgs_Ld_Unld_Name_A
        {
            get { return _LgsLdUnldNameA; }
            set
            {
                // Setters here pass a string literal rather than nameof. Renaming a property
                // therefore means editing its string as well, or the name handed to SetProperty no
                // longer matches.
                SetProperty(ref _LgsLdUnldNameA, value, "Lgs_Ld_Unld_Name_A");
            }
        }
        public string Lgs_Ld_Unld_Name_E
        {
            get { return _LgsLdUnldNameE; }
            set
            {
                SetProperty(ref _LgsLdUnldNameE, value, "Lgs_Ld_Unld_Name_E");
            }
        }

        public decimal? Acc_Id
        {
            get { return _AccId; }
            set
            {
                SetProperty(ref _AccId, value, "Acc_Id");
            }
        }
        public string Acc_Num
        {
            get { return _AccNum; }
            set
            {
                SetProperty(ref _AccNum, value, "Acc_Num");
            }
        }

        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set
            {
                SetProperty(ref _AccNameA, value, "Acc_Name_A");
            }
        }

        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set
            {
                SetProperty(ref _AccNameE, value, "Acc_Name_E");
            }
        }



        public decimal? Acc_Id_Ex
        {
            get { return _AccIdEx; }
            set
            {
                SetProperty(ref _AccIdEx, value, "Acc_Id_Ex");
            }
        }
        public string Acc_Num_Ex
        {
            get { return _AccNumEx; }
            set
            {
                SetProperty(ref _AccNumEx, value, "Acc_Num_Ex");
            }
        }

        public string Acc_Name_A_Ex
        {
            get { return _AccNameAEx; }
            set
            {
                SetProperty(ref _AccNameAEx, value, "Acc_Name_A_Ex");
            }
        }

        public string Acc_Name_E_Ex
        {
            get { return _AccNameEEx; }
            set
            {
                SetProperty(ref _AccNameEEx, value, "Acc_Name_E_Ex");
            }
        }

        public decimal? Lgs_Ld_Unld_Cod_Id
        {
            get { return _LgsLdUnldCodId; }
            set
            {
                SetProperty(ref _LgsLdUnldCodId, value, "Lgs_Ld_Unld_Cod_Id");
            }
        }


        public string Lgs_Ld_Unld_Cod_Name_A
        {
            get { return _LgsLdUnldCodNameA; }
            set
            {
                SetProperty(ref _LgsLdUnldCodNameA, value, "Lgs_Ld_Unld_Cod_Name_A");
            }
        }
        public string Lgs_Ld_Unld_Cod_Name_E
        {
            get
            { return _LgsLdUnldCodNameE; }
            set
            {
                SetProperty(ref _LgsLdUnldCodNameE, value, "Lgs_Ld_Unld_Cod_Name_E");
            }
        }

        public string Lgs_Rep_Name
        {
            get { return _LgsRepName; }
            set
            {
                SetProperty(ref _LgsRepName, value, "Lgs_Rep_Name");
            }
        }
        public string Lgs_Rep_Name_Ex
        {
            get { return _LgsRepNameEx; }
            set
            {
                SetProperty(ref _LgsRepNameEx, value, "Lgs_Rep_Name_Ex");
            }
        }
        public int? Lgs_Ld_Unld_Cod_Serial
        {
            get { return _LgsLdUnldCodSerial; }
            set
            {
                SetProperty(ref _LgsLdUnldCodSerial, value, "Lgs_Ld_Unld_Cod_Serial");
            }
        }


        public int? Lgs_Ld_Unld_Cod_Visible
        {
            get { return _LgsLdUnldCodVisible; }
            set
            {
                SetProperty(ref _LgsLdUnldCodVisible, value, "Lgs_Ld_Unld_Cod_Visible");
            }
        }

        public decimal? Lgs_Ld_Unld_Id
        {
            get { return _LgsLdUnldId; }
            set
            {
                SetProperty(ref _LgsLdUnldId, value, "Lgs_Ld_Unld_Id");
            }
        }
        /// <summary>
        /// Unlike every other member, Is_Check is a plain bool; assigning null is a compile error,
        /// not an unset state.
        /// </summary>
        public bool Is_Check
        {
            get { return _IsCheck; }
            set
            {
                SetProperty(ref _IsCheck, value, "Is_Check");
            }
        }
        public string Lgs_Ld_Unld_Cod_Type
        {
            get { return _LgsLdUnldCodType; }
            set
            {
                SetProperty(ref _LgsLdUnldCodType, value, "Lgs_Ld_Unld_Cod_Type");
            }
        }
        public decimal? Lgs_Srv_Id
        {
            get { return _LgsSrvId; }
            set
            {
                SetProperty(ref _LgsSrvId, value, "Lgs_Srv_Id");
            }
        }
        public string Lgs_Srv_Name_A
        {
            get { return _LgsSrvNameA; }
            set
            {
                SetProperty(ref _LgsSrvNameA, value, "Lgs_Srv_Name_A");
            }
        }

        public string Lgs_Srv_Name_E
        {
            get { return _LgsSrvNameE; }
            set
            {
                SetProperty(ref _LgsSrvNameE, value, "Lgs_Srv_Name_E");
            }
        }

        public decimal? Lgs_Services_Type_Id
        {
            get { return _LgsServicesTypeId; }
            set
            {
                SetProperty(ref _LgsServicesTypeId, value, "Lgs_Services_Type_Id");
            }
        }

        public string Lgs_Services_Type_Name_A
        {
            get { return _LgsServicesTypeNameA; }
            set
            {
                SetProperty(ref _LgsServicesTypeNameA, value, "Lgs_Services_Type_Name_A");
            }
        }
        public string Lgs_Services_Type_Name_E
        {
            get { return _LgsServicesTypeNameE; }
            set
            {
                SetProperty(ref _LgsServicesTypeNameE, value, "Lgs_Services_Type_Name_E");
            }
        }

        public int? Lgs_Srv_Type_Price_Flag
        {
            get { return _LgsSrvTypePriceFlag; }
            set
            {
                SetProperty(ref _LgsSrvTypePriceFlag, value, "Lgs_Srv_Type_Price_Flag");
            }
        }


        #endregion Properties
    }
}
