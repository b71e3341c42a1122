/*
 * Extends the AstTracking entity with eleven bindable strings: place and Emp names, an Ast_Itm
 * date range, number, bar code and two names. Each setter passes its backing field, the new value
 * and the property's own name to SetProperty inherited through AstTracking. The added members
 * never touch base members or each other. Every one of them appears with the same name and type on
 * AstItemsV, so values can be matched between the two types by property name.
 */
using RENVAREX.BaseClasses;
using RENVAREX.Entities.AST;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// All added members are strings, including the dates and the number. Any numeric or date
    /// meaning is left to whoever reads them.
    /// </summary>
    public class AstTracking_O : AstTracking
    {
        /// <summary>
        /// The implicit base call runs the parameterless AstTracking constructor first. The empty
        /// body leaves every added string null.
        /// </summary>
        public AstTracking_O()
        {
        }
        #region Properties
        private string _AstPlaceNameA;
        public string Ast_Place_Name_A
        {
            get
            {
                return this._AstPlaceNameA;
            }
            set
            {
                // The name literal here and in each setter below equals its property name, and has
                // to be updated together with any rename.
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

        /// <summary>
        /// The range ends are kept as raw text. Nothing parses them or checks that From falls
        /// before To, so a reversed, empty or null range is stored unchanged.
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
        /// Stored independently of Ast_Itm_Num. Nothing here checks one against the other.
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


        #endregion
    }
}
