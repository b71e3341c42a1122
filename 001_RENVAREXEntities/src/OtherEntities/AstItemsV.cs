/*
 * A flat, bindable record of 32 item, place, Emp, Acc, quantity and price values, with nothing
 * inherited except what BaseNotifyPropertyChanged supplies. It repeats every property declared on
 * AstItems_O and AstTracking_O, with the same names and types. Each property pairs a private
 * backing field with a getter that returns it and a setter that passes the field by reference, the
 * new value and the property's own name to the inherited SetProperty. No property reads or writes
 * another. Values stay independent, and nothing is computed, validated or required to be set in
 * any order.
 */
using RENVAREX.BaseClasses;
using RENVAREX.Entities.AST;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Derives straight from BaseNotifyPropertyChanged instead of an AST entity, so every value a
    /// caller can reach is one of the properties listed below. That gives code working with it a
    /// single level of members.
    /// </summary>
    public class AstItemsV : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// The body is empty, so a new instance has every string and nullable property null and the
        /// non-nullable ones at zero. Ast_Itm_Id and Ast_Itm_D_Id read 0m, and Ast_Itm_Quantity,
        /// Ast_Itm_Scrap_Price and Ast_Itm_Total_Price read 0.0. Only the nullable members let a
        /// caller tell "never set" apart from a real zero.
        /// </summary>
        public AstItemsV()
        {
        }
        #region Properties
        /// <summary>
        /// Each backing field is assigned in this class only through its property's setter. Writing
        /// a field directly would store the value without passing through SetProperty.
        /// </summary>
        private string _AstItmMainName;
        public string Ast_Itm_Main_Name
        {
            get
            {
                return this._AstItmMainName;
            }
            set
            {
                // The third argument is the property's name as a string literal, and in every
                // setter here it matches its property exactly. Renaming a property means changing
                // this literal as well; otherwise SetProperty receives a name that no longer
                // matches any member.
                SetProperty<string>(ref this._AstItmMainName, value, "Ast_Itm_Main_Name");
            }
        }

        private string _AstItmMainNum;
        public string Ast_Itm_Main_Num
        {
            get
            {
                return this._AstItmMainNum;
            }
            set
            {
                SetProperty<string>(ref this._AstItmMainNum, value, "Ast_Itm_Main_Num");
            }
        }

        /// <summary>
        /// Acc_Num1, Acc_Name1 and Acc_Id1 form one parallel set, and the members ending in 2 form
        /// another. Nothing in the class ties a number to its name or id, so keeping each set
        /// consistent is up to whoever fills the object.
        /// </summary>
        private string _AccNum1;
        public string Acc_Num1
        {
            get
            {
                return this._AccNum1;
            }
            set
            {
                SetProperty<string>(ref this._AccNum1, value, "Acc_Num1");
            }
        }

        private string _AccNum2;
        public string Acc_Num2
        {
            get
            {
                return this._AccNum2;
            }
            set
            {
                SetProperty<string>(ref this._AccNum2, value, "Acc_Num2");
            }
        }

        private string _AccName1;
        public string Acc_Name1
        {
            get
            {
                return this._AccName1;
            }
            set
            {
                SetProperty<string>(ref this._AccName1, value, "Acc_Name1");
            }
        }

        private string _AccName2;
        public string Acc_Name2
        {
            get
            {
                return this._AccName2;
            }
            set
            {
                SetProperty<string>(ref this._AccName2, value, "Acc_Name2");
            }
        }

        private string _AstItmBarCode;
        public string Ast_Itm_Bar_Code
        {
            get
            {
                return this._AstItmBarCode;
            }
            set
            {
                SetProperty<string>(ref this._AstItmBarCode, value, "Ast_Itm_Bar_Code");
            }
        }

        /// <summary>
        /// These ids are decimal? so they can hold null. Ast_Itm_Id and Ast_Itm_D_Id are plain
        /// decimal instead and default to 0.
        /// </summary>
        private decimal? _AccId2;
        public decimal? Acc_Id2
        {
            get
            {
                return this._AccId2;
            }
            set
            {
                SetProperty<decimal?>(ref this._AccId2, value, "Acc_Id2");
            }
        }

        private decimal? _AccId1;
        public decimal? Acc_Id1
        {
            get
            {
                return this._AccId1;
            }
            set
            {
                SetProperty<decimal?>(ref this._AccId1, value, "Acc_Id1");
            }
        }

        private decimal? _AstItmMainId;
        public decimal? Ast_Itm_Main_Id
        {
            get
            {
                return this._AstItmMainId;
            }
            set
            {
                SetProperty<decimal?>(ref this._AstItmMainId, value, "Ast_Itm_Main_Id");
            }
        }

        private string _AstItmNotes;
        public string Ast_Itm_Notes
        {
            get
            {
                return this._AstItmNotes;
            }
            set
            {
                SetProperty<string>(ref this._AstItmNotes, value, "Ast_Itm_Notes");
            }
        }

        /// <summary>
        /// Plain decimal, so an instance that was never assigned an id reads 0. That cannot be told
        /// apart from an id that really is 0.
        /// </summary>
        private decimal _AstItmId;
        public decimal Ast_Itm_Id
        {
            get
            {
                return this._AstItmId;
            }
            set
            {
                SetProperty<decimal>(ref this._AstItmId, value, "Ast_Itm_Id");
            }
        }

        /// <summary>
        /// No range is enforced. Any double, negative or very large, is stored exactly as given,
        /// and null is accepted.
        /// </summary>
        private double? _ConsumePercent;
        public double? Consume_Percent
        {
            get
            {
                return this._ConsumePercent;
            }
            set
            {
                SetProperty<double?>(ref this._ConsumePercent, value, "Consume_Percent");
            }
        }

        /// <summary>
        /// Stored as given. Nothing here relates the level to Ast_Itm_Main_Id, Ast_Itm_Main_Flag or
        /// the other main-item fields.
        /// </summary>
        private int? _AstItmLevel;
        public int? Ast_Itm_Level
        {
            get
            {
                return this._AstItmLevel;
            }
            set
            {
                SetProperty<int?>(ref this._AstItmLevel, value, "Ast_Itm_Level");
            }
        }

        /// <summary>
        /// An int? rather than a bool, so it can hold any integer or null. No set of allowed values
        /// is checked here.
        /// </summary>
        private int? _AstItmMainFlag;
        public int? Ast_Itm_Main_Flag
        {
            get
            {
                return this._AstItmMainFlag;
            }
            set
            {
                SetProperty<int?>(ref this._AstItmMainFlag, value, "Ast_Itm_Main_Flag");
            }
        }

        private string _AstItmNameA;
        public string Ast_Itm_Name_A
        {
            get
            {
                return this._AstItmNameA;
            }
            set
            {
                SetProperty<string>(ref this._AstItmNameA, value, "Ast_Itm_Name_A");
            }
        }

        private string _AstItmNameE;
        public string Ast_Itm_Name_E
        {
            get
            {
                return this._AstItmNameE;
            }
            set
            {
                SetProperty<string>(ref this._AstItmNameE, value, "Ast_Itm_Name_E");
            }
        }

        private string _AstItmNum;
        public string Ast_Itm_Num
        {
            get
            {
                return this._AstItmNum;
            }
            set
            {
                SetProperty<string>(ref this._AstItmNum, value, "Ast_Itm_Num");
            }
        }

        /// <summary>
        /// Held as a string, so any ordering callers apply to it is by text. Under ordinal
        /// comparison "10" sorts before "9".
        /// </summary>
        private string _AstItmOrderkey;
        public string Ast_Itm_Orderkey
        {
            get
            {
                return this._AstItmOrderkey;
            }
            set
            {
                SetProperty<string>(ref this._AstItmOrderkey, value, "Ast_Itm_Orderkey");
            }
        }

        /// <summary>
        /// Both ends of the date range are strings, not DateTime. Nothing here parses them or
        /// checks that From precedes To, so empty, null or malformed text is kept as set.
        /// </summary>
        private string _AstItmDDateFrom;
        public string Ast_Itm_D_Date_From
        {
            get
            {
                return this._AstItmDDateFrom;
            }
            set
            {
                SetProperty<string>(ref this._AstItmDDateFrom, value, "Ast_Itm_D_Date_From");
            }
        }

        private string _AstItmDDateTo;
        public string Ast_Itm_D_Date_To
        {
            get
            {
                return this._AstItmDDateTo;
            }
            set
            {
                SetProperty<string>(ref this._AstItmDDateTo, value, "Ast_Itm_D_Date_To");
            }
        }

        /// <summary>
        /// Independent of Ast_Itm_Bar_Code above. Setting one leaves the other unchanged.
        /// </summary>
        private string _AstItmDBarCode;
        public string Ast_Itm_D_Bar_Code
        {
            get
            {
                return this._AstItmDBarCode;
            }
            set
            {
                SetProperty<string>(ref this._AstItmDBarCode, value, "Ast_Itm_D_Bar_Code");
            }
        }

        /// <summary>
        /// Quantity and both prices are non-nullable double. No member multiplies or sums them, so
        /// Ast_Itm_Total_Price is whatever was last assigned, not a product of quantity and price.
        /// Because they are double, a caller adding 0.1 and 0.2 gets 0.30000000000000004.
        /// </summary>
        private double _AstItmQuantity;
        public double Ast_Itm_Quantity
        {
            get
            {
                return this._AstItmQuantity;
            }
            set
            {
                SetProperty<double>(ref this._AstItmQuantity, value, "Ast_Itm_Quantity");
            }
        }

        private double _AstItmScrapPrice;
        public double Ast_Itm_Scrap_Price
        {
            get
            {
                return this._AstItmScrapPrice;
            }
            set
            {
                SetProperty<double>(ref this._AstItmScrapPrice, value, "Ast_Itm_Scrap_Price");
            }
        }

        private double _AstItmTotalPrice;
        public double Ast_Itm_Total_Price
        {
            get
            {
                return this._AstItmTotalPrice;
            }
            set
            {
                SetProperty<double>(ref this._AstItmTotalPrice, value, "Ast_Itm_Total_Price");
            }
        }

        /// <summary>
        /// Separate from Ast_Itm_Notes. The two note fields are stored independently.
        /// </summary>
        private string _AstItmDNotes;
        public string Ast_Itm_D_Notes
        {
            get
            {
                return this._AstItmDNotes;
            }
            set
            {
                SetProperty<string>(ref this._AstItmDNotes, value, "Ast_Itm_D_Notes");
            }
        }

        private decimal _AstItmDId;
        public decimal Ast_Itm_D_Id
        {
            get
            {
                return this._AstItmDId;
            }
            set
            {
                SetProperty<decimal>(ref this._AstItmDId, value, "Ast_Itm_D_Id");
            }
        }

        /// <summary>
        /// The place and Emp properties from here down share names and types with those on
        /// AstTracking_O. The same property names therefore resolve on either type.
        /// </summary>
        private string _AstPlaceNameA;
        public string Ast_Place_Name_A
        {
            get
            {
                return this._AstPlaceNameA;
            }
            set
            {
                SetProperty<string>(ref this._AstPlaceNameA, value, "Ast_Place_Name_A");
            }
        }

        private string _AstPlaceNameE;
        public string Ast_Place_Name_E
        {
            get
            {
                return this._AstPlaceNameE;
            }
            set
            {
                SetProperty<string>(ref this._AstPlaceNameE, value, "Ast_Place_Name_E");
            }
        }

        private string _EmpNum;
        public string Emp_Num
        {
            get
            {
                return this._EmpNum;
            }
            set
            {
                SetProperty<string>(ref this._EmpNum, value, "Emp_Num");
            }
        }

        private string _EmpNameA;
        public string Emp_Name_A
        {
            get
            {
                return this._EmpNameA;
            }
            set
            {
                SetProperty<string>(ref this._EmpNameA, value, "Emp_Name_A");
            }
        }

        private string _EmpNameE;
        public string Emp_Name_E
        {
            get
            {
                return this._EmpNameE;
            }
            set
            {
                SetProperty<string>(ref this._EmpNameE, value, "Emp_Name_E");
            }
        }

        #endregion
    }
}
