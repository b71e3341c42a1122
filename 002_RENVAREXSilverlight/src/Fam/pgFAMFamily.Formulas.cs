/*
 * Fetches the formula settings from the family service and adds each setting whose Formula_Id is
 * not yet in _ArgFam.ListFamFamilyFormula_O to that list. It then binds the entries with
 * Income_Expense_Flag 1 and 2 to two grids and recalculates both grids.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.FAM;
using RENVAREX.Entities.OtherEntities;
namespace RENVAREX.Silverlight.Fam
{
    public partial class pgFAMFamily : Page
    {

        async void GetListFamFormula()
        {
            FamFamilyServices.svcFamily client = RenvarexWcfFactory.CreateChannel<FamFamilyServices.svcFamilyClient, FamFamilyServices.svcFamily>();
            ArgWhereOrderBy arg = new ArgWhereOrderBy();
            arg.vOrderBy = "FORMULA_SERIAL";
            arg.vWhere = "";
            // The Begin/End pair is wrapped as a Task, so the rest of the method runs only after
            // the service reply arrives.
            _ListFamFormulaSetting = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<FamFormulaSetting>>(client.BeginGetListFamFormulaSetting, client.EndGetListFamFormulaSetting, arg, TaskCreationOptions.None);
            // A null reply becomes an empty collection, so the merge loop does nothing and the
            // grids still get bound.
            if (_ListFamFormulaSetting == null)
                _ListFamFormulaSetting = new ObservableCollection<FamFormulaSetting>();

            // Matching is by Formula_Id only, with a linear scan of the family list per setting,
            // so no duplicate is added for an id already present.
            foreach (FamFormulaSetting setting in _ListFamFormulaSetting)
            {
                bool found = false;
                foreach (FamFamilyFormula_O formula in _ArgFam.ListFamFamilyFormula_O)
                {
                    if (setting.Formula_Id == formula.Formula_Id)
                    {
                        found = true;
                        setting.Formula_Amount = (double)ToolsShare.Nvl(setting.Formula_Amount, 0);
                        break;
                    }
                }
                if (!found)
                {
                    FamFamilyFormula_O newFormula = new FamFamilyFormula_O();
                    newFormula.Formula_Name = setting.Formula_Name;
                    // New entries get Formula_Number 0, so they sort ahead of any entry with a
                    // higher number in the grids.
                    newFormula.Formula_Number = 0;
                    newFormula.Formula_Percent = setting.Formula_Percent;
                    newFormula.Formula_Amount = setting.Formula_Amount;
                    newFormula.Formula_Serial = setting.Formula_Serial;
                    newFormula.Formula_Id = setting.Formula_Id;
                    newFormula.Income_Expense_Flag = setting.Income_Expense_Flag;
                    _ArgFam.ListFamFamilyFormula_O.Add(newFormula);
                }
            }

            // ItemsSource receives a deferred LINQ query, re-evaluated on each enumeration;
            // entries whose flag is neither 1 nor 2 show in neither grid.
            dg8_1.ItemsSource = _ArgFam.ListFamFamilyFormula_O.Where(x => x.Income_Expense_Flag == 1).OrderBy(z => z.Formula_Number);
            dg8_2.ItemsSource = _ArgFam.ListFamFamilyFormula_O.Where(x => x.Income_Expense_Flag == 2).OrderBy(z => z.Formula_Number);
            CalcDg8_1();
            CalcDg8_2();
        }

    }
}
