/*
 * Extends FamFamilyFormula with a Formula_Name string whose setter goes through the inherited
 * SetProperty under its own name.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.FAM
{
    public class FamFamilyFormula_O:FamFamilyFormula
    {
        
        string _FormulaName;
        public string Formula_Name
        {
            get { return _FormulaName; }
            set { SetProperty(ref _FormulaName, value, "Formula_Name"); }
        }

    }
}
