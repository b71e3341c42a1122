using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
using RENVAREX.Entities.FAM;

namespace RENVAREX.Entities.OtherEntities.Fam

{
    /// <summary>
    /// Purpose: Entity class for FamIncomeTypesO where we add new attributes if we need to sum them
    /// </summary>
    public class FamIncomeTypes_O : FamIncomeTypes
    {
        #region EntityProperties


        private string _FormulaName;
        public string Formula_Name
        {
            get
            {
                return _FormulaName;
            }
            set
            {
                SetProperty(ref _FormulaName, value);
            }
        }

        #endregion
    }

}
