/*
 * Refreshes the family page's stored images and its formula rows through WCF service calls. The
 * image method sends an ArgImage for _FamRefId to the image service and shows an error popup
 * unless the reply is "OK". It keeps the busy indicator on while it waits. The formula method
 * rebuilds formula rows in _ArgFam from the income types and expense types lists, awaited one
 * after the other, and ends by calling CalcTotalFurmla. Income formulas (flag 1) sum mapped income
 * amounts and take a percentage, while expense formulas (flag 2) count mapped expenses and
 * multiply by the formula amount.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Newtonsoft.Json;
using System.Collections.ObjectModel;
using RENVAREX.Entities.FAM;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.OtherEntities.Fam;
using RENVAREX.Entities.OtherEntities.Others;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Fam;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.FamFamilyServices;
using System.Windows.Controls.Primitives;




namespace RENVAREX.Silverlight.Fam
{
   public partial class pgFAMFamily : Page
    {



        private async  void  update_LoadGenImagesToArrDB()
        {
            this.MybusyIndicator.IsBusy = true;
            var channel = HitWcfFactory.CreateChannel<RefGenImages.svcGenImagesClient, RefGenImages.svcGenImages>();
            try
            {
                RENVAREX.Entities.OtherEntities.Others.ArgImage ArgImage = new RENVAREX.Entities.OtherEntities.Others.ArgImage();
                ArgImage.App_Name = "pgFAMFamily";       
                ArgImage.App_Sub_Name = "FamDocs";
                ArgImage.vId = _FamRefId;
                ArgImage.With_Pics = 1;
                ArgImage.With_PDF = 1;

                string RetVal = await Task.Factory.FromAsync(
                        channel.BeginLoadGenImagesToArrDB(ArgImage, null, null), channel.EndLoadGenImagesToArrDB);
                // Any exception from the call, including one raised here by a null reply, goes to
                // the empty catch, so no message is shown; finally still clears the busy
                // indicator.
                if (!RetVal.Equals("OK"))
                {
                    MessageBoxPopUp.Show("Error Load Imgs To DB");
                }
            }
            catch (Exception)
            {
            }
            finally { this.MybusyIndicator.IsBusy = false; }
        }



        #region refreash DataGrid formula


        private async void update_RefreashFamilyFormula_O()
        {

          RENVAREX.Silverlight.FamFamilyServices.svcFamily channel =
                HitWcfFactory.CreateChannel<FamFamilyServices.svcFamilyClient, FamFamilyServices.svcFamily>();

            // Both list calls below get these empty where and order-by strings.
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy _ArgWhereOrderBy = new RENVAREX.Entities.OtherEntities.ArgWhereOrderBy();
            _ArgWhereOrderBy.vWhere = "";
            _ArgWhereOrderBy.vOrderBy = "";
            ObservableCollection<RENVAREX.Entities.OtherEntities.Fam.FamIncomeTypes_O> RtnIncomeTypes_O = await Task.Factory.FromAsync(
                     channel.BeginListAllFamIncomeTypes(_ArgWhereOrderBy, null, null), channel.EndListAllFamIncomeTypes);
            


            // The loops below add onto these totals, so they are zeroed first; without this, each
            // refresh would add onto the previous sums.
            foreach (FamFamilyFormula_O item in _ArgFam.ListFamFamilyFormula_O.Where(x => x.Income_Expense_Flag == 1))
            { item.Formula_Amount = 0; item.Formula_Value = 0; }


            // Matches each family income to its income type by Income_Id, then to the flag 1
            // formula carrying that type's Formula_Id.
            foreach (FamFamilyIncomes_O Itemi in _ArgFam.ListFamFamilyIncomes_O)
                   foreach (var Items in RtnIncomeTypes_O)
                      if (Itemi.Income_Id == Items.Income_Id)
                            foreach (var item in _ArgFam.ListFamFamilyFormula_O.Where(x => x.Income_Expense_Flag == 1))
                              if (Items.Formula_Id == item.Formula_Id)
                              {
                                item.Formula_Amount = ToolsShare.Nvl(item.Formula_Amount, 0d) + ToolsShare.Nvl(Itemi.Amount, 0d);
                                // The value is recomputed from the running sum; for example,
                                // amounts 1000 and 500 with Formula_Percent 10 give 1500 and 150.
                                item.Formula_Value = ToolsShare.Nvl(item.Formula_Amount, 0d) * ToolsShare.Nvl(item.Formula_Percent, 0d) / 100;
                                // Exits only the formula loop, so the type loop keeps scanning.
                                break;
                               }
           

            foreach (FamFamilyFormula_O item in _ArgFam.ListFamFamilyFormula_O.Where(x => x.Income_Expense_Flag == 2))
            {  item.Formula_Number = 0 ;  item.Formula_Value = 0;  }

            ObservableCollection<RENVAREX.Entities.OtherEntities.Fam.FamExpenseTypes_O> RtnExpenseTypes_O = await Task.Factory.FromAsync(
                     channel.BeginListAllFamExpenseTypes(_ArgWhereOrderBy, null, null), channel.EndListAllFamExpenseTypes);

            foreach (FamFamilyExpenses_O Itemi in _ArgFam.ListFamFamilyExpenses_O)
                foreach (var Items in RtnExpenseTypes_O)
                    if (Itemi.Expense_Id == Items.Expense_Id)
                        foreach (var item in _ArgFam.ListFamFamilyFormula_O.Where(x => x.Income_Expense_Flag == 2))
                            if (Items.Formula_Id == item.Formula_Id)
                            {
                                // Formula_Number counts matched expenses; Formula_Amount is not
                                // reset for flag 2 rows, so it is used as stored.
                                item.Formula_Number = ToolsShare.Nvl(item.Formula_Number, 0) + 1;
                                // For example, three matched expenses with Formula_Amount 200 give
                                // 600.
                                item.Formula_Value = ToolsShare.Nvl(item.Formula_Number, 0d) * ToolsShare.Nvl(item.Formula_Amount, 0d);
                                
                                if (ToolsShare.Nvl(item.Formula_Number, 0) == 1 && ToolsShare.Nvl(item.Formula_Value, 0d) > ToolsShare.Nvl(item.Formula_Amount, 0d))
                                      { item.Formula_Value = ToolsShare.Nvl(item.Formula_Amount, 0d); }
                              
                                // Math.Round with no mode rounds halves to even, so 2.5 becomes 2.
                                item.Formula_Value = Math.Round(item.Formula_Value, 0); 
                                break;
                            }

            // This runs only after both passes, so the totals use the refreshed values.
            CalcTotalFurmla();
        }

        #endregion




    }

}
