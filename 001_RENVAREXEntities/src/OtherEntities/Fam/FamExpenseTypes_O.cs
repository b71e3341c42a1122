using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
using RENVAREX.Entities.FAM;

namespace RENVAREX.Entities.OtherEntities.Fam

{
    /// <summary>
    /// Purpose: Entity class for FamExpenseTypes_O where we add new attributes if we need to sum them
    /// </summary>
    public class FamExpenseTypes_O : FamExpenseTypes
    {
        #region EntityProperties


        /// <summary>
        /// Adds only a formula name for display on top of FamExpenseTypes; the base class's own
        /// fields stay unchanged.
        /// </summary>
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
