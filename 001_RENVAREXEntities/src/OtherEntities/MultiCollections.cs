/*
 * Gathers scalar fields prefixed Clct_Prc together with three observable collections into one
 * bindable object. It covers an item, a store and a unit on one side, and a parallel set of fields
 * suffixed Damage on the other. Alongside these sit quantities, costs, expenses, a machine id and
 * name, a date, a note and a type id. Every setter passes its backing field by reference to the
 * inherited SetProperty. The constructor creates the three collections, so a new instance exposes
 * empty lists rather than null. Nothing here fills those lists or links the scalar fields to their
 * contents.
 */
using RENVAREX.BaseClasses;
using System.Collections.ObjectModel;

namespace RENVAREX.Entities.OtherEntities
{
    public class MultiCollections : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Itm_Main_Id_Damage below is a separate field, and nothing in this class keeps the two
        /// ids in step.
        /// </summary>
        private decimal? _ItmMainId;
        public decimal? Itm_Main_Id
        {
            get { return _ItmMainId; }
            set
            {
                SetProperty(ref _ItmMainId, value);
            }
        }
        private decimal? _ItmMainIdDamage;
        public decimal? Itm_Main_Id_Damage
        {
            get { return _ItmMainIdDamage; }
            set
            {
                SetProperty(ref _ItmMainIdDamage, value);
            }
        }



        /// <summary>
        /// The number is kept as a string, so ordering or comparing two values is textual: "10"
        /// sorts before "9".
        /// </summary>
        private string _ClctPrcNum;
        public string Clct_Prc_Num
        {
            get { return _ClctPrcNum; }
            set
            {
                SetProperty(ref _ClctPrcNum, value);
            }
        }

        /// <summary>
        /// Vchr_Type_Id is a nullable decimal that stays null until a caller sets it; this class
        /// applies no default.
        /// </summary>
        private decimal? _VchrTypeId;

        public decimal? Vchr_Type_Id
        {
            get { return _VchrTypeId; }
            set { SetProperty(ref _VchrTypeId, value); }
        }

        private decimal? _ClctPrcId;
        public decimal? Clct_Prc_Id
        {
            get { return _ClctPrcId; }
            set
            {
                SetProperty(ref _ClctPrcId, value);
            }
        }

        /// <summary>
        /// The quantities are double?. By C# lifted-operator rules, a sum such as Clct_Prc_Quantity
        /// + Clct_Prc_Quantity_Damage is null whenever either operand is null.
        /// </summary>
        private double? _ClctPrcQuantityDamage;
        public double? Clct_Prc_Quantity_Damage
        {
            get { return _ClctPrcQuantityDamage; }
            set
            {
                SetProperty(ref _ClctPrcQuantityDamage, value);
            }
        }

        private double? _ClctPrcQuantity;
        public double? Clct_Prc_Quantity
        {
            get { return _ClctPrcQuantity; }
            set
            {
                SetProperty(ref _ClctPrcQuantity, value);
            }
        }


        /// <summary>
        /// Clct_Prc_Total_Cost is stored, not computed: setting Clct_Prc_Cost or a quantity leaves
        /// it unchanged. For example, a cost of 2.5 with a quantity of 4 shows a total of 10 only
        /// if the caller writes 10 there.
        /// </summary>
        private double? _ClctPrcCost;
        public double? Clct_Prc_Cost
        {
            get { return _ClctPrcCost; }
            set
            {
                SetProperty(ref _ClctPrcCost, value);
            }
        }

        private double? _ClctPrcTotalCost;
        public double? Clct_Prc_Total_Cost
        {
            get { return _ClctPrcTotalCost; }
            set { SetProperty(ref _ClctPrcTotalCost, value); }
        }

        private decimal? _YearId;
        public decimal? Year_Id
        {
            get { return _YearId; }
            set
            {
                SetProperty(ref _YearId, value);
            }
        }

        /// <summary>
        /// The date is held as a string, so parsing and formatting are left to whoever sets and
        /// reads it.
        /// </summary>
        private string _ClctPrcDate;
        public string Clct_Prc_Date
        {
            get { return _ClctPrcDate; }
            set
            {
                SetProperty(ref _ClctPrcDate, value);
            }
        }

        private string _ItmNum;
        public string Itm_Num
        {
            get { return _ItmNum; }
            set
            {
                SetProperty(ref _ItmNum, value);
            }
        }

        private string _ItmNameA;
        public string Itm_Name_A
        {
            get { return _ItmNameA; }
            set
            {
                SetProperty(ref _ItmNameA, value);
            }
        }

        private string _ItmNameE;
        public string Itm_Name_E
        {
            get { return _ItmNameE; }
            set
            {
                SetProperty(ref _ItmNameE, value);
            }
        }







        /// <summary>
        /// These Damage item fields mirror Itm_Num, Itm_Name_A and Itm_Name_E, and each pair is
        /// stored independently.
        /// </summary>
        private string _ItmNumDamage;
        public string Itm_Num_Damage
        {
            get { return _ItmNumDamage; }
            set
            {
                SetProperty(ref _ItmNumDamage, value);
            }
        }

        private string _ItmNameADamage;
        public string Itm_Name_A_Damage
        {
            get { return _ItmNameADamage; }
            set
            {
                SetProperty(ref _ItmNameADamage, value);
            }
        }

        private string _ItmNameEDamage;
        public string Itm_Name_E_Damage
        {
            get { return _ItmNameEDamage; }
            set
            {
                SetProperty(ref _ItmNameEDamage, value);
            }
        }




        /// <summary>
        /// The Damage store id and its two names are stored separately from the store fields
        /// further down, and neither set updates the other.
        /// </summary>
        private decimal? _StorIdDamage;
        public decimal? Stor_Id_Damage
        {
            get { return _StorIdDamage; }
            set
            {
                SetProperty(ref _StorIdDamage, value);
            }
        }
        private string _StorNameADamage;
        public string Stor_Name_A_Damage
        {
            get { return _StorNameADamage; }
            set
            {
                SetProperty(ref _StorNameADamage, value);
            }
        }

        private string _StorNameEDamage;
        public string Stor_Name_E_Damage
        {
            get { return _StorNameEDamage; }
            set
            {
                SetProperty(ref _StorNameEDamage, value);
            }
        }












        /// <summary>
        /// This value is a string, so any numeric use needs parsing first, and comparisons are
        /// textual.
        /// </summary>
        private string _ClctPrcNumOfHits;
        public string Clct_Prc_Num_Of_Hits
        {
            get { return _ClctPrcNumOfHits; }
            set
            {
                SetProperty(ref _ClctPrcNumOfHits, value);
            }
        }

        /// <summary>
        /// Clct_Expenses is double?, and nothing in this class adds it into Clct_Prc_Total_Cost.
        /// </summary>
        private double? _ClctExpenses;
        public double? Clct_Expenses
        {
            get { return _ClctExpenses; }
            set
            {
                SetProperty(ref _ClctExpenses, value);
            }
        }






        private string _ClctPrcNote;
        public string Clct_Prc_Note
        {
            get { return _ClctPrcNote; }
            set
            {
                SetProperty(ref _ClctPrcNote, value);
            }
        }



        /// <summary>
        /// Mchn_Id and Mchn_Name are separate fields: setting the id does not look up or change the
        /// name.
        /// </summary>
        private decimal? _MchnId;
        public decimal? Mchn_Id
        {
            get { return _MchnId; }
            set
            {
                SetProperty(ref _MchnId, value);
            }
        }
        private string _MchnName;
        public string Mchn_Name
        {
            get { return _MchnName; }
            set
            {
                SetProperty(ref _MchnName, value);
            }
        }




        /// <summary>
        /// Inv_Stor_Ref_Id_Damage is set independently of Stor_Id_Damage, and no code here relates
        /// the two.
        /// </summary>
        private decimal? _InvStorRefIdDamage;
        public decimal? Inv_Stor_Ref_Id_Damage
        {
            get { return _InvStorRefIdDamage; }
            set
            {
                SetProperty(ref _InvStorRefIdDamage, value);
            }
        }
        private decimal? _InvStorRefNameADamage;
        public decimal? Inv_Stor_Ref_Name_A_Damage
        {
            get { return _InvStorRefNameADamage; }
            set
            {
                SetProperty(ref _InvStorRefNameADamage, value);
            }
        }

        private decimal? _InvStorRefNameEDamage;
        public decimal? Inv_Stor_Ref_Name_E_Damage
        {
            get { return _InvStorRefNameEDamage; }
            set
            {
                SetProperty(ref _InvStorRefNameEDamage, value);
            }
        }




        /// <summary>
        /// The main-side store id and names, stored separately from the Damage store fields above.
        /// </summary>
        private decimal? _StorId;
        public decimal? Stor_Id
        {
            get { return _StorId; }
            set
            {
                SetProperty(ref _StorId, value);
            }
        }
        private string _StorNameA;
        public string Stor_Name_A
        {
            get { return _StorNameA; }
            set
            {
                SetProperty(ref _StorNameA, value);
            }
        }

        private string _StorNameE;
        public string Stor_Name_E
        {
            get { return _StorNameE; }
            set
            {
                SetProperty(ref _StorNameE, value);
            }
        }























        /// <summary>
        /// The main-side unit (id, two names and packet size) is mirrored by the Unit_*_Damage
        /// fields that follow, and neither side feeds the other.
        /// </summary>
        private decimal? _UnitId;
        public decimal? Unit_Id
        {
            get { return _UnitId; }
            set
            {
                SetProperty(ref _UnitId, value);
            }
        }


        private string _UnitNameA;
        public string Unit_Name_A
        {
            get { return _UnitNameA; }
            set
            {
                SetProperty(ref _UnitNameA, value);
            }
        }


        private string _UnitNameE;
        public string Unit_Name_E
        {
            get { return _UnitNameE; }
            set
            {
                SetProperty(ref _UnitNameE, value);
            }
        }

        /// <summary>
        /// The packet size is double?. Converting a quantity with it gives, for example, 3 * 12 =
        /// 36, while a null packet makes the product null.
        /// </summary>
        private double? _UnitPacket;
        public double? Unit_Packet
        {
            get { return _UnitPacket; }
            set
            {
                SetProperty(ref _UnitPacket, value);
            }
        }




        /// <summary>
        /// The Damage unit fields are kept apart from the main unit, so each side can carry its own
        /// unit and packet size.
        /// </summary>
        private decimal? _UnitIdDamage;
        public decimal? Unit_Id_Damage
        {
            get { return _UnitIdDamage; }
            set
            {
                SetProperty(ref _UnitIdDamage, value);
            }
        }


        private string _UnitNameADamage;
        public string Unit_Name_A_Damage
        {
            get { return _UnitNameADamage; }
            set
            {
                SetProperty(ref _UnitNameADamage, value);
            }
        }


        private string _UnitNameEDamage;
        public string Unit_Name_E_Damage
        {
            get { return _UnitNameEDamage; }
            set
            {
                SetProperty(ref _UnitNameEDamage, value);
            }
        }

        private double? _UnitPacketDamage;
        public double? Unit_Packet_Damage
        {
            get { return _UnitPacketDamage; }
            set
            {
                SetProperty(ref _UnitPacketDamage, value);
            }
        }








        /// <summary>
        /// The collection setters replace the whole instance. Handlers attached to the old
        /// collection's CollectionChanged stay on the old one, so code that rebinds must reattach
        /// them to the new value.
        /// </summary>
        private ObservableCollection<ClctdPrc_Itm_Unit_Stor> _ObsClctdPrcItmUnitStor;
        public ObservableCollection<ClctdPrc_Itm_Unit_Stor> ObsClctdPrc_Itm_Unit_Stor
        {
            get { return _ObsClctdPrcItmUnitStor; }
            set
            {
                SetProperty(ref _ObsClctdPrcItmUnitStor, value);
            }
        }

        private ObservableCollection<ClctPrcIn_Itm_Unit> _ObsClctPrcInItmUnit;
        public ObservableCollection<ClctPrcIn_Itm_Unit> ObsClctPrcIn_Itm_Unit
        {
            get { return _ObsClctPrcInItmUnit; }
            set
            {
                SetProperty(ref _ObsClctPrcInItmUnit, value);
            }
        }

        private ObservableCollection<ClctPrcOut_Itm_Unit> _ObsClctPrcOutItmUnit;
        public ObservableCollection<ClctPrcOut_Itm_Unit> ObsClctPrcOut_Itm_Unit
        {
            get { return _ObsClctPrcOutItmUnit; }
            set
            {
                SetProperty(ref _ObsClctPrcOutItmUnit, value);
            }
        }


        /// <summary>
        /// Creates all three collections up front, so Add calls and bindings work on a new
        /// instance. Assigning null later through a setter removes that guarantee.
        /// </summary>
        public MultiCollections()
        {
            _ObsClctdPrcItmUnitStor = new ObservableCollection<ClctdPrc_Itm_Unit_Stor>();
            _ObsClctPrcInItmUnit = new ObservableCollection<ClctPrcIn_Itm_Unit>();
            _ObsClctPrcOutItmUnit = new ObservableCollection<ClctPrcOut_Itm_Unit>();
        }
    }
}
