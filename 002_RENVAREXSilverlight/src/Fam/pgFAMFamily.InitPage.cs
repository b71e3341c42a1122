/*
 * Fills every lookup list on the family page through two service round-trips, then hands off to
 * the rest of page start-up. The area list comes from the family service and is bound straight to
 * cmbArea. All other lookups are described as one batch of requests (table, id column, name
 * column, and for some a key, a filter and one more column name). The batch is sent in a single
 * call, and each returned list is bound to its combo by key. Only after every combo has items does
 * it restore the saved family type and branch and call Init and GetFamAllData.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using System.ServiceModel;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Fam
{
    public partial class pgFAMFamily : Page
    {
        /// <summary>
        /// Being async void, callers cannot await it. The statements after each await run only once
        /// that service reply has arrived, so the later steps always see the earlier results.
        /// </summary>
        async void InitPage()
        {
            // التعاملات
            var svcTrans = HitWcfFactory.CreateChannel<FamFamilyServices.svcFamilyClient, FamFamilyServices.svcFamily>();
            {
                // FromAsync turns the Begin/End pair into a task. The await resumes on the
                // captured context, so the ItemsSource assignment that follows happens after the
                // areas are stored in _ListAreas.
                _ListAreas = await Task.Factory.FromAsync<ObservableCollection<GenAreas>>(svcTrans.BeginListAreas, svcTrans.EndListAreas, null);
                cmbArea.ItemsSource = _ListAreas;
            }

            // اعداد التعبئة
            ObservableCollection<ComboEntityParameter> _parmCombo = new ObservableCollection<ComboEntityParameter>();

            try
            {
                // معالجة التعبيئة
                _parmCombo.Add(Tools.AddCombo("GEN_BANKS", "Bank_Id", "Bank_Name_A"));
                // Entries that give only table, id and name are later looked up by their table
                // name, as GEN_CITIES is below.
                _parmCombo.Add(Tools.AddCombo("GEN_CITIES", "Cty_Id", "Cty_Name_A"));
                _parmCombo.Add(Tools.AddCombo("FAM_INCOME_TYPES", "Income_Id", "Income_Name"));
                _parmCombo.Add(Tools.AddCombo("FAM_EXPENSE_TYPES", "Expense_Id", "Expense_Name"));
                _parmCombo.Add(Tools.AddCombo("FAM_EQUIPMENT_TYPES", "Equipment_Id", "Equipment_Name"));
                _parmCombo.Add(Tools.AddCombo("FAM_RECOMENDATION_TYPES", "Id", "Name"));
                _parmCombo.Add(Tools.AddCombo("FAM_SEARCHERS", "Searcher_Id", "Searcher_Name"));
                _parmCombo.Add(Tools.AddCombo("FAM_FAMILY_STATUS", "Id", "Name"));
                _parmCombo.Add(Tools.AddCombo("FAM_RELATES", "Relate_Id", "Relate_Name"));
                _parmCombo.Add(Tools.AddCombo("FAM_WORKS", "Work_Id", "Work_Name"));
                _parmCombo.Add(Tools.AddCombo("FAM_HEALTHS", "Health_Id", "Health_Name"));
                // Many lists share the GEN_COMMONS table. They differ only by the fourth argument,
                // which is the key PrepareCombo uses, and by a filter whose subquery picks the
                // common-type row by name. Each such key must stay unique in the batch, or two
                // combos would resolve to the same result.
                _parmCombo.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "GENDER", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM [DBO].[GEN_COMMON_TYPES] WHERE COM_TYPE_NAME = 'GENDER')"));
                // Here the key repeats the table name. The filter keeps only rows whose
                // ENABLED_FLAG is 1.
                _parmCombo.Add(Tools.AddCombo("GEN_COUNTRIES", "COUNTRY_ID", "COUNTRY_NAME_A", "GEN_COUNTRIES", "ENABLED_FLAG=1"));
                _parmCombo.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "SOCIETY_STATUS", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM [DBO].[GEN_COMMON_TYPES] WHERE COM_TYPE_NAME = 'SOCIETY')"));
                _parmCombo.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "DOCUMENT_TYPES", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM [DBO].[GEN_COMMON_TYPES] WHERE COM_TYPE_NAME = 'DOCUMENT_TYPES')"));
                // The filter is an empty string, so the branch list is unfiltered. The sixth
                // argument names one more column, BRNCH_NUM.
                _parmCombo.Add(Tools.AddCombo("GEN_BRANCH", "Brnch_Id", "Brnch_Name_A", "GEN_BRANCH", "", "BRNCH_NUM"));
                _parmCombo.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "FAMILY_STATE", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM [DBO].[GEN_COMMON_TYPES] WHERE COM_TYPE_NAME = 'FAMILY_STATE')"));
                // Unlike the other GEN_COMMONS entries, this one also passes a sixth column name,
                // COM_NUM.
                _parmCombo.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "FAMILY_TYPES", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM [DBO].[GEN_COMMON_TYPES] WHERE COM_TYPE_NAME = 'FAMILY_TYPES')", "COM_NUM"));
                _parmCombo.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "EQUIPMENT_STATE", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM [DBO].[GEN_COMMON_TYPES] WHERE COM_TYPE_NAME = 'EQUIPMENT_STATE')"));
                _parmCombo.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "APPROVING", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM [DBO].[GEN_COMMON_TYPES] WHERE COM_TYPE_NAME = 'APPROVING')"));
                _parmCombo.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "FAM_HEALTH_INSURANCE", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM [DBO].[GEN_COMMON_TYPES] WHERE COM_TYPE_NAME = 'FAM_HEALTH_INSURANCE')"));
                _parmCombo.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "FAM_HOME_STATUS", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM [DBO].[GEN_COMMON_TYPES] WHERE COM_TYPE_NAME = 'FAM_HOME_STATUS')"));
                _parmCombo.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "FAM_HOME_TYPE", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM [DBO].[GEN_COMMON_TYPES] WHERE COM_TYPE_NAME = 'FAM_HOME_TYPE')"));
                _parmCombo.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "FAM_DISEASE_TYPES", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM [DBO].[GEN_COMMON_TYPES] WHERE COM_TYPE_NAME = 'FAM_DISEASE_TYPES')"));
                _parmCombo.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "FAM_STUDY_STAGE", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM [DBO].[GEN_COMMON_TYPES] WHERE COM_TYPE_NAME = 'FAM_STUDY_STAGE')"));
                _parmCombo.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "HOUSE_MAKERS", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM [DBO].[GEN_COMMON_TYPES] WHERE COM_TYPE_NAME = 'HOUSE_MAKERS')"));
                _parmCombo.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "FAM_HOME_OWN", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM [DBO].[GEN_COMMON_TYPES] WHERE COM_TYPE_NAME = 'FAM_HOME_OWN')"));
                _parmCombo.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "FAM_CLASS", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM [DBO].[GEN_COMMON_TYPES] WHERE COM_TYPE_NAME = 'FAM_CLASS')"));
            }
            catch (Exception)
            {
                throw;
            }

            // استدعاء المعالجة
            var svc = HitWcfFactory.CreateChannel<RefFillComboEntityService.svcFillComboEntityClient, RefFillComboEntityService.svcFillComboEntity>();
            {
                // The whole _parmCombo batch goes out in one request. listCombos holds every
                // returned list, and the PrepareCombo calls below read from it.
                listCombos = await Task.Factory.FromAsync<ObservableCollection<ComboEntityParameter>, ObservableCollection<ComboEntity>>(svc.BeginFillComboEntity, svc.EndFillComboEntity, _parmCombo, null);
            }

            // تعبئة البيانات
            try
            {
                // Each key passed here matches the fourth AddCombo argument where one was given,
                // or else the table name. Renaming a key means changing it in both places.
                Tools.PrepareCombo(cmbBankId, listCombos, "GEN_BANKS");
                Tools.PrepareCombo(cmbCity, listCombos, "GEN_CITIES");
                Tools.PrepareCombo(sp2cmbIncome, listCombos, "FAM_INCOME_TYPES");
                Tools.PrepareCombo(sp3cmbExpense, listCombos, "FAM_EXPENSE_TYPES");
                Tools.PrepareCombo(sp4cmbFamRecomend, listCombos, "FAM_RECOMENDATION_TYPES");
                Tools.PrepareCombo(sp4cmbFamSearcher, listCombos, "FAM_SEARCHERS");
                Tools.PrepareCombo(sp4cmbFamilyStatus, listCombos, "FAM_FAMILY_STATUS");
                Tools.PrepareCombo(sp5cmbEquipmentType, listCombos, "FAM_EQUIPMENT_TYPES");
                Tools.PrepareCombo(sp1cmbRelated, listCombos, "FAM_RELATES");
                Tools.PrepareCombo(sp1cmbWork, listCombos, "FAM_WORKS");
                Tools.PrepareCombo(sp1cmbHealth, listCombos, "FAM_HEALTHS");
                // From here on, most lookups drawn from GEN_COMMONS pass an extra 0, while the
                // plain table lookups above do not.
                Tools.PrepareCombo(sp1cmbGender, listCombos, "GENDER", 0);
                Tools.PrepareCombo(cmbNationality, listCombos, "GEN_COUNTRIES");
                Tools.PrepareCombo(sp1cmbSocietyStatus, listCombos, "SOCIETY_STATUS", 0);
                Tools.PrepareCombo(sp1cmbDocType, listCombos, "DOCUMENT_TYPES", 0);
                Tools.PrepareCombo(cmbBranch, listCombos, "GEN_BRANCH");
                Tools.PrepareCombo(cmbFamState, listCombos, "FAMILY_STATE", 0);
                // This is the only call that also passes a label, the Arabic word for "all".
                Tools.PrepareCombo(cmbFamType, listCombos, "FAMILY_TYPES", 0, "الجميع");
                Tools.PrepareCombo(cmbEquipmentState, listCombos, "EQUIPMENT_STATE", 0);
                Tools.PrepareCombo(cmbManagerApproved, listCombos, "APPROVING", 0);
                // The four approval combos all bind to the single APPROVING list that was fetched
                // once. A new approval combo needs no new AddCombo entry.
                Tools.PrepareCombo(cmbCommitteeCareApproved, listCombos, "APPROVING", 0);
                Tools.PrepareCombo(cmbAdminBoardApproved, listCombos, "APPROVING", 0);
                Tools.PrepareCombo(cmbApprovedCase, listCombos, "APPROVING", 0);
                Tools.PrepareCombo(cmbFamHealthInsurance, listCombos, "FAM_HEALTH_INSURANCE", 0);
                Tools.PrepareCombo(cmbFamHomeStatus, listCombos, "FAM_HOME_STATUS", 0);
                Tools.PrepareCombo(cmbFamHomeType, listCombos, "FAM_HOME_TYPE", 0);
                Tools.PrepareCombo(cmbFamDiseaseTypes, listCombos, "FAM_DISEASE_TYPES", 0);
                Tools.PrepareCombo(cmbStudyStage, listCombos, "FAM_STUDY_STAGE", 0);
                Tools.PrepareCombo(cmbHouseMakerId, listCombos, "HOUSE_MAKERS", 0);
                Tools.PrepareCombo(cmbFamHomeOwn, listCombos, "FAM_HOME_OWN", 0);
                Tools.PrepareCombo(cmbFamClassId, listCombos, "FAM_CLASS", 0);
            }
            catch
            {
                throw;
            }
            // This runs after PrepareCombo, so the combo already has items to match against. Nvl
            // supplies 0m as the fallback for _FamTypeId. If assigning SelectedValue throws, the
            // combo falls back to its first item instead.
            try{cmbFamType.SelectedValue = ToolsShare.Nvl(_FamTypeId, 0m);} catch { cmbFamType.SelectedIndex = 0; } // نوع الاسرة
            // The saved branch is restored the same way: fallback value 0m, and the first item if
            // the assignment throws.
            try{cmbBranch.SelectedValue = ToolsShare.Nvl(_BrnchId, 0m);} catch { cmbBranch.SelectedIndex = 0; } // الفرع

            // This is called only after every combo is filled and the saved family type and branch
            // are restored.
            Init();

            // Loading the family's data comes last, so the data arrives after all lookup lists and
            // preselections are in place.
            GetFamAllData();
        }
    }
}
