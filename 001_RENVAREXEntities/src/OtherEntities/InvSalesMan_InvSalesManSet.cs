/*
 * Holds one flattened row of Sales_Man_ columns, Sales_Man_Set_Id, Store_Id, Depart_Id and three
 * Acc_ groups, plus a child collection of InvSalesManCommissions. Callers fill the properties and
 * read them back. The only logic is the constructor, which creates an empty commissions
 * collection. Although the class derives from BaseNotifyPropertyChanged, no setter here calls
 * SetProperty or any other base member.
 */
using RENVAREX.BaseClasses;
using RENVAREX.Entities.Reference;
using System.Collections.ObjectModel;
namespace RENVAREX.Entities.OtherEntities
{
    public class InvSalesMan_InvSalesManSet : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// The constructor assigns a new empty collection, so this is non-null after construction
        /// unless a caller later sets it to null.
        /// </summary>
        private ObservableCollection<InvSalesManCommissions> _ObsInvSalesManCommissions;
        /// <summary>
        /// Every field here starts null, which is the default for nullable and string fields, so
        /// readers must handle null before any arithmetic or comparison.
        /// </summary>
        private decimal? _SalesManId;
        private int? _SalesManNum;
        private string _SalesManNameA;
        private string _SalesManNameE;
        private string _SalesManNote;
        /// <summary>
        /// Target and the two amount fields are double?, unlike the decimal? ids, so sums of them
        /// carry binary rounding: for example, 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        private double? _SalesManTarget;
        private string _SalesManSymb;
        private int? _SalesManDighitLen;
        private decimal? _SalesManSetId;
        private decimal? _StoreId;
        /// <summary>
        /// Three parallel account groups follow: the Acc_ group here, then the _Sales_Man_Cms group
        /// and the _Sales_Man group. Nothing in the class keeps a group's id, number and names
        /// consistent with each other.
        /// </summary>
        private decimal? _AccId;
        private string _AccNum;
        private string _AccNameA;
        private string _AccNameE;
        private int? _EnabledFlag;
        /// <summary>
        /// Held as a string, so no parsing or validation happens here. Sorting it as text matches
        /// date order only if the stored format puts the year first.
        /// </summary>
        private string _CreationDate;
        private double? _SalesManForeachAmount;
        private double? _SalesManAmountFor;
        private decimal? _DepartId;
        private decimal? _AccIdSalesManCms;
        private string _AccNumSalesManCms;
        private string _AccNameASalesManCms;
        private string _AccNameESalesManCms;
        private decimal? _AccIdSalesMan;
        private string _AccNumSalesMan;
        /// <summary>
        /// There is no _AccNameESalesMan field; Acc_Name_E_Sales_Man below is an auto-property with
        /// its own hidden storage.
        /// </summary>
        private string _AccNameASalesMan;
        /// <summary>
        /// Each property below stores and returns its value unchanged, with no validation, no
        /// equality check and no change notification.
        /// </summary>
        public decimal? Sales_Man_Id
        {
            get { return _SalesManId; }
            set
            {
                _SalesManId = value;
            }
        }
        public int? Sales_Man_Num
        {
            get { return _SalesManNum; }
            set
            {
                _SalesManNum = value;
            }
        }
        public string Sales_Man_Name_A
        {
            get { return _SalesManNameA; }
            set
            {
                _SalesManNameA = value;
            }
        }
        public string Sales_Man_Name_E
        {
            get { return _SalesManNameE; }
            set
            {
                _SalesManNameE = value;
            }
        }
        public string Sales_Man_Note
        {
            get { return _SalesManNote; }
            set
            {
                _SalesManNote = value;
            }
        }
        public double? Sales_Man_Target
        {
            get { return _SalesManTarget; }
            set
            {
                _SalesManTarget = value;
            }
        }
        public string Sales_Man_Symb
        {
            get { return _SalesManSymb; }
            set
            {
                _SalesManSymb = value;
            }
        }
        public int? Sales_Man_Dighit_Len
        {
            get { return _SalesManDighitLen; }
            set
            {
                _SalesManDighitLen = value;
            }
        }
        public decimal? Sales_Man_Set_Id
        {
            get { return _SalesManSetId; }
            set
            {
                _SalesManSetId = value;
            }
        }
        public decimal? Store_Id
        {
            get { return _StoreId; }
            set
            {
                _StoreId = value;
            }
        }
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set
            {
                _AccId = value;
            }
        }
        public string Acc_Num
        {
            get { return _AccNum; }
            set
            {
                _AccNum = value;
            }
        }
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set
            {
                _AccNameA = value;
            }
        }
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set
            {
                _AccNameE = value;
            }
        }
        /// <summary>
        /// An int? rather than a bool, so null and any integer are accepted; this class does not
        /// limit it to particular values.
        /// </summary>
        public int? Enabled_Flag
        {
            get { return _EnabledFlag; }
            set
            {
                _EnabledFlag = value;
            }
        }
        public string Creation_Date
        {
            get { return _CreationDate; }
            set
            {
                _CreationDate = value;
            }
        }
        public double? Sales_Man_Foreach_Amount
        {
            get { return _SalesManForeachAmount; }
            set
            {
                _SalesManForeachAmount = value;
            }
        }
        public double? Sales_Man_Amount_For
        {
            get { return _SalesManAmountFor; }
            set
            {
                _SalesManAmountFor = value;
            }
        }
        public decimal? Depart_Id
        {
            get { return _DepartId; }
            set
            {
                _DepartId = value;
            }
        }
        public decimal? Acc_Id_Sales_Man_Cms
        {
            get { return _AccIdSalesManCms; }
            set
            {
                _AccIdSalesManCms = value;
            }
        }
        public string Acc_Num_Sales_Man_Cms
        {
            get { return _AccNumSalesManCms; }
            set
            {
                _AccNumSalesManCms = value;
            }
        }
        public string Acc_Name_A_Sales_Man_Cms
        {
            get { return _AccNameASalesManCms; }
            set
            {
                _AccNameASalesManCms = value;
            }
        }
        public string Acc_Name_E_Sales_Man_Cms
        {
            get { return _AccNameESalesManCms; }
            set
            {
                _AccNameESalesManCms = value;
            }
        }
        public decimal? Acc_Id_Sales_Man
        {
            get { return _AccIdSalesMan; }
            set
            {
                _AccIdSalesMan = value;
            }
        }
        public string Acc_Num_Sales_Man
        {
            get { return _AccNumSalesMan; }
            set
            {
                _AccNumSalesMan = value;
            }
        }
        public string Acc_Name_A_Sales_Man
        {
            get { return _AccNameASalesMan; }
            set
            {
                _AccNameASalesMan = value;
            }
        }
        /// <summary>
        /// Unlike its siblings, this is declared as an auto-property with no named backing field,
        /// so nothing else in the class can read or write its storage directly.
        /// </summary>
        public string Acc_Name_E_Sales_Man { get; set; }
        /// <summary>
        /// Setting this replaces the instance made in the constructor; code still holding the old
        /// reference keeps seeing the old collection.
        /// </summary>
        public ObservableCollection<InvSalesManCommissions> ObsInvSalesManCommissions { get { return _ObsInvSalesManCommissions; } set { _ObsInvSalesManCommissions = value; } }

        /// <summary>
        /// Creating the empty collection here lets callers add commission rows right after
        /// construction without a null check, while every other property stays null.
        /// </summary>
        public InvSalesMan_InvSalesManSet()
        {
            ObsInvSalesManCommissions = new ObservableCollection<InvSalesManCommissions>();
        }
    }
}
