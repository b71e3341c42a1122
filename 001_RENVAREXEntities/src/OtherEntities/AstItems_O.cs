/*
 * Extends the AstItems entity with six bindable strings: the main-item name and number, plus two
 * Acc number and name pairs. Each is a backing field whose setter hands the field, the value and
 * the property's literal name to SetProperty. None of the added setters reads or changes an
 * AstItems member, and all six also appear with identical names and types on AstItemsV.
 */
using RENVAREX.BaseClasses;
using RENVAREX.Entities.AST;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// SetProperty in these setters is reached through the AstItems base chain, so this class needs
    /// no base of its own for change handling.
    /// </summary>
    public class AstItems_O : AstItems
    {
        /// <summary>
        /// The implicit parameterless base call runs the AstItems constructor first. This body adds
        /// nothing, so the six strings below start null.
        /// </summary>
        public AstItems_O()
        {
        }
        #region Properties
        private string _AstItmMainName;
        public string Ast_Itm_Main_Name
        {
            get
            {
                return this._AstItmMainName;
            }
            set
            {
                // The literal passed here and in the other setters must stay equal to the property
                // name if the property is renamed.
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


        #endregion
    }
}
