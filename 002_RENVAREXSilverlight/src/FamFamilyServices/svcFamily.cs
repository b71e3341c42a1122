namespace RENVAREX.Silverlight.FamFamilyServices {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="FamFamilyServices.svcFamily")]
    public interface svcFamily {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/AddConstrainNotDouplicateNames", ReplyAction="urn:svcFamily/AddConstrainNotDouplicateNamesResponse")]
        System.IAsyncResult BeginAddConstrainNotDouplicateNames(System.AsyncCallback callback, object asyncState);
        
        void EndAddConstrainNotDouplicateNames(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/FindFamDonor", ReplyAction="urn:svcFamily/FindFamDonorResponse")]
        System.IAsyncResult BeginFindFamDonor(System.Nullable<decimal> vDonorId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.FamDonors_O EndFindFamDonor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListAllDonors_O", ReplyAction="urn:svcFamily/ListAllDonors_OResponse")]
        System.IAsyncResult BeginListAllDonors_O(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.FamDonors_O> EndListAllDonors_O(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListAllDonors", ReplyAction="urn:svcFamily/ListAllDonorsResponse")]
        System.IAsyncResult BeginListAllDonors(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamDonors> EndListAllDonors(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/saveDonor", ReplyAction="urn:svcFamily/saveDonorResponse")]
        System.IAsyncResult BeginsaveDonor(RENVAREX.Entities.OtherEntities.FamDonors_O vEntity, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveDonor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/deleteDonor", ReplyAction="urn:svcFamily/deleteDonorResponse")]
        System.IAsyncResult BegindeleteDonor(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        bool EnddeleteDonor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListAllFamilies", ReplyAction="urn:svcFamily/ListAllFamiliesResponse")]
        System.IAsyncResult BeginListAllFamilies(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamFamilies> EndListAllFamilies(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/deleteFamily", ReplyAction="urn:svcFamily/deleteFamilyResponse")]
        System.IAsyncResult BegindeleteFamily(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        bool EnddeleteFamily(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListAllRelate", ReplyAction="urn:svcFamily/ListAllRelateResponse")]
        System.IAsyncResult BeginListAllRelate(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamRelates> EndListAllRelate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/FindRelate", ReplyAction="urn:svcFamily/FindRelateResponse")]
        System.IAsyncResult BeginFindRelate(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.FAM.FamRelates EndFindRelate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/saveRelate", ReplyAction="urn:svcFamily/saveRelateResponse")]
        System.IAsyncResult BeginsaveRelate(RENVAREX.Entities.FAM.FamRelates vEntity, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveRelate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/deleteRelate", ReplyAction="urn:svcFamily/deleteRelateResponse")]
        System.IAsyncResult BegindeleteRelate(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        bool EnddeleteRelate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListAllProgram", ReplyAction="urn:svcFamily/ListAllProgramResponse")]
        System.IAsyncResult BeginListAllProgram(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPayPrograms> EndListAllProgram(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/FindProgram", ReplyAction="urn:svcFamily/FindProgramResponse")]
        System.IAsyncResult BeginFindProgram(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.FAM.FamPayPrograms EndFindProgram(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/saveProgram", ReplyAction="urn:svcFamily/saveProgramResponse")]
        System.IAsyncResult BeginsaveProgram(RENVAREX.Entities.FAM.FamPayPrograms vEntity, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveProgram(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/deleteProgram", ReplyAction="urn:svcFamily/deleteProgramResponse")]
        System.IAsyncResult BegindeleteProgram(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        bool EnddeleteProgram(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListAllFamEquipmentTypes", ReplyAction="urn:svcFamily/ListAllFamEquipmentTypesResponse")]
        System.IAsyncResult BeginListAllFamEquipmentTypes(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamEquipmentTypes> EndListAllFamEquipmentTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/FindFamEquipmentTypes", ReplyAction="urn:svcFamily/FindFamEquipmentTypesResponse")]
        System.IAsyncResult BeginFindFamEquipmentTypes(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.FAM.FamEquipmentTypes EndFindFamEquipmentTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/saveFamEquipmentTypes", ReplyAction="urn:svcFamily/saveFamEquipmentTypesResponse")]
        System.IAsyncResult BeginsaveFamEquipmentTypes(RENVAREX.Entities.FAM.FamEquipmentTypes vEntity, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveFamEquipmentTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/deleteFamEquipmentTypes", ReplyAction="urn:svcFamily/deleteFamEquipmentTypesResponse")]
        System.IAsyncResult BegindeleteFamEquipmentTypes(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        bool EnddeleteFamEquipmentTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListAllFamExpenseTypes", ReplyAction="urn:svcFamily/ListAllFamExpenseTypesResponse")]
        System.IAsyncResult BeginListAllFamExpenseTypes(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Fam.FamExpenseTypes_O> EndListAllFamExpenseTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/FindFamExpenseTypes", ReplyAction="urn:svcFamily/FindFamExpenseTypesResponse")]
        System.IAsyncResult BeginFindFamExpenseTypes(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.FAM.FamExpenseTypes EndFindFamExpenseTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/SaveFamExpenseTypes", ReplyAction="urn:svcFamily/SaveFamExpenseTypesResponse")]
        System.IAsyncResult BeginSaveFamExpenseTypes(RENVAREX.Entities.OtherEntities.Fam.FamExpenseTypes_O vEntity, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.FAM.FamExpenseTypes EndSaveFamExpenseTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/DeleteFamExpenseTypes", ReplyAction="urn:svcFamily/DeleteFamExpenseTypesResponse")]
        System.IAsyncResult BeginDeleteFamExpenseTypes(RENVAREX.Entities.OtherEntities.Fam.FamExpenseTypes_O vEntity, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteFamExpenseTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListAllFamIncomeTypes", ReplyAction="urn:svcFamily/ListAllFamIncomeTypesResponse")]
        System.IAsyncResult BeginListAllFamIncomeTypes(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Fam.FamIncomeTypes_O> EndListAllFamIncomeTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/FindFamIncomeTypes", ReplyAction="urn:svcFamily/FindFamIncomeTypesResponse")]
        System.IAsyncResult BeginFindFamIncomeTypes(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.FAM.FamIncomeTypes EndFindFamIncomeTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/SaveFamIncomeTypes", ReplyAction="urn:svcFamily/SaveFamIncomeTypesResponse")]
        System.IAsyncResult BeginSaveFamIncomeTypes(RENVAREX.Entities.OtherEntities.Fam.FamIncomeTypes_O vEntity, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.FAM.FamIncomeTypes EndSaveFamIncomeTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/DeleteFamIncomeTypes", ReplyAction="urn:svcFamily/DeleteFamIncomeTypesResponse")]
        System.IAsyncResult BeginDeleteFamIncomeTypes(RENVAREX.Entities.OtherEntities.Fam.FamIncomeTypes_O vEntity, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteFamIncomeTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListAllFamFamilyStatus", ReplyAction="urn:svcFamily/ListAllFamFamilyStatusResponse")]
        System.IAsyncResult BeginListAllFamFamilyStatus(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamFamilyStatus> EndListAllFamFamilyStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/FindFamFamilyStatus", ReplyAction="urn:svcFamily/FindFamFamilyStatusResponse")]
        System.IAsyncResult BeginFindFamFamilyStatus(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.FAM.FamFamilyStatus EndFindFamFamilyStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/saveFamFamilyStatus", ReplyAction="urn:svcFamily/saveFamFamilyStatusResponse")]
        System.IAsyncResult BeginsaveFamFamilyStatus(RENVAREX.Entities.FAM.FamFamilyStatus vEntity, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveFamFamilyStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/DeleteFamFamilyStatus", ReplyAction="urn:svcFamily/DeleteFamFamilyStatusResponse")]
        System.IAsyncResult BeginDeleteFamFamilyStatus(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteFamFamilyStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListAllFamHealths", ReplyAction="urn:svcFamily/ListAllFamHealthsResponse")]
        System.IAsyncResult BeginListAllFamHealths(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamHealths> EndListAllFamHealths(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/FindFamHealth", ReplyAction="urn:svcFamily/FindFamHealthResponse")]
        System.IAsyncResult BeginFindFamHealth(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.FAM.FamHealths EndFindFamHealth(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/saveFamHealth", ReplyAction="urn:svcFamily/saveFamHealthResponse")]
        System.IAsyncResult BeginsaveFamHealth(RENVAREX.Entities.FAM.FamHealths vEntity, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveFamHealth(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/deleteFamHealth", ReplyAction="urn:svcFamily/deleteFamHealthResponse")]
        System.IAsyncResult BegindeleteFamHealth(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        bool EnddeleteFamHealth(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/GetFamilyAll", ReplyAction="urn:svcFamily/GetFamilyAllResponse")]
        System.IAsyncResult BeginGetFamilyAll(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.ArgFamilyAll EndGetFamilyAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListAllFamRecomendationTypes", ReplyAction="urn:svcFamily/ListAllFamRecomendationTypesResponse")]
        System.IAsyncResult BeginListAllFamRecomendationTypes(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamRecomendationTypes> EndListAllFamRecomendationTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/FindFamRecomendationTypes", ReplyAction="urn:svcFamily/FindFamRecomendationTypesResponse")]
        System.IAsyncResult BeginFindFamRecomendationTypes(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.FAM.FamRecomendationTypes EndFindFamRecomendationTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListAllFamSearchers", ReplyAction="urn:svcFamily/ListAllFamSearchersResponse")]
        System.IAsyncResult BeginListAllFamSearchers(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamSearchers> EndListAllFamSearchers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/FindFamSearchers", ReplyAction="urn:svcFamily/FindFamSearchersResponse")]
        System.IAsyncResult BeginFindFamSearchers(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.FAM.FamSearchers EndFindFamSearchers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/saveFamSearchers", ReplyAction="urn:svcFamily/saveFamSearchersResponse")]
        System.IAsyncResult BeginsaveFamSearchers(RENVAREX.Entities.FAM.FamSearchers vEntity, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveFamSearchers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/deleteFamSearchers", ReplyAction="urn:svcFamily/deleteFamSearchersResponse")]
        System.IAsyncResult BegindeleteFamSearchers(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        bool EnddeleteFamSearchers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListAllFamPaymentHis", ReplyAction="urn:svcFamily/ListAllFamPaymentHisResponse")]
        System.IAsyncResult BeginListAllFamPaymentHis(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPaymentHis> EndListAllFamPaymentHis(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListAllFamPaymentSettings", ReplyAction="urn:svcFamily/ListAllFamPaymentSettingsResponse")]
        System.IAsyncResult BeginListAllFamPaymentSettings(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.FamPaymentSettings_O> EndListAllFamPaymentSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/FindFamPaymentSettings", ReplyAction="urn:svcFamily/FindFamPaymentSettingsResponse")]
        System.IAsyncResult BeginFindFamPaymentSettings(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.FAM.FamPaymentSettings EndFindFamPaymentSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/saveFamPaymentSettings", ReplyAction="urn:svcFamily/saveFamPaymentSettingsResponse")]
        System.IAsyncResult BeginsaveFamPaymentSettings(RENVAREX.Entities.OtherEntities.FamPaymentSettings_O vEntity_O, System.AsyncCallback callback, object asyncState);
        
        decimal EndsaveFamPaymentSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/deleteFamPaymentSettings", ReplyAction="urn:svcFamily/deleteFamPaymentSettingsResponse")]
        System.IAsyncResult BegindeleteFamPaymentSettings(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        bool EnddeleteFamPaymentSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/SavePaySetOnceList", ReplyAction="urn:svcFamily/SavePaySetOnceListResponse")]
        System.IAsyncResult BeginSavePaySetOnceList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPaymentSettings> vListPaymentSettings, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPaymentSettings> ListAllFamPayOnceDelete, System.AsyncCallback callback, object asyncState);
        
        string EndSavePaySetOnceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/DeleteDuplicateInfo", ReplyAction="urn:svcFamily/DeleteDuplicateInfoResponse")]
        System.IAsyncResult BeginDeleteDuplicateInfo(decimal vId, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteDuplicateInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/SaveFamilyAll", ReplyAction="urn:svcFamily/SaveFamilyAllResponse")]
        System.IAsyncResult BeginSaveFamilyAll(RENVAREX.Entities.OtherEntities.ArgFamilyAll vArgFamilyAll, System.AsyncCallback callback, object asyncState);
        
        string EndSaveFamilyAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListAllFamMonthlyPayments", ReplyAction="urn:svcFamily/ListAllFamMonthlyPaymentsResponse")]
        System.IAsyncResult BeginListAllFamMonthlyPayments(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments> EndListAllFamMonthlyPayments(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListAllWhoIsOutOfMonth", ReplyAction="urn:svcFamily/ListAllWhoIsOutOfMonthResponse")]
        System.IAsyncResult BeginListAllWhoIsOutOfMonth(string vDateProgramId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments> EndListAllWhoIsOutOfMonth(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListAllWhoIsAddToMonth", ReplyAction="urn:svcFamily/ListAllWhoIsAddToMonthResponse")]
        System.IAsyncResult BeginListAllWhoIsAddToMonth(string vDateProgramId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments> EndListAllWhoIsAddToMonth(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListAllWhoIsToBeCalc", ReplyAction="urn:svcFamily/ListAllWhoIsToBeCalcResponse")]
        System.IAsyncResult BeginListAllWhoIsToBeCalc(string vDateProgramId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments> EndListAllWhoIsToBeCalc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/SaveFamWhoIsToBeCalc", ReplyAction="urn:svcFamily/SaveFamWhoIsToBeCalcResponse")]
        System.IAsyncResult BeginSaveFamWhoIsToBeCalc(string vDateProgramId, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveFamWhoIsToBeCalc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListAreas", ReplyAction="urn:svcFamily/ListAreasResponse")]
        System.IAsyncResult BeginListAreas(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas> EndListAreas(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListCities", ReplyAction="urn:svcFamily/ListCitiesResponse")]
        System.IAsyncResult BeginListCities(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities> EndListCities(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/GetCompLogo", ReplyAction="urn:svcFamily/GetCompLogoResponse")]
        System.IAsyncResult BeginGetCompLogo(System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetCompLogo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListFamMonthlyPayments", ReplyAction="urn:svcFamily/ListFamMonthlyPaymentsResponse")]
        System.IAsyncResult BeginListFamMonthlyPayments(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments> EndListFamMonthlyPayments(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/FamDonorPayment", ReplyAction="urn:svcFamily/FamDonorPaymentResponse")]
        System.IAsyncResult BeginFamDonorPayment(decimal vDonorId, int vYear, int vMonth, decimal vAccId, System.AsyncCallback callback, object asyncState);
        
        int EndFamDonorPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListRepReportsSettingD", ReplyAction="urn:svcFamily/ListRepReportsSettingDResponse")]
        System.IAsyncResult BeginListRepReportsSettingD(decimal vId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> EndListRepReportsSettingD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/SaveRepSetting", ReplyAction="urn:svcFamily/SaveRepSettingResponse")]
        System.IAsyncResult BeginSaveRepSetting(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> vList, System.AsyncCallback callback, object asyncState);
        
        string EndSaveRepSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/SaveFamFormulaSetting", ReplyAction="urn:svcFamily/SaveFamFormulaSettingResponse")]
        System.IAsyncResult BeginSaveFamFormulaSetting(RENVAREX.Entities.FAM.FamFormulaSetting vEntity, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveFamFormulaSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/DeleteFamFormulaSetting", ReplyAction="urn:svcFamily/DeleteFamFormulaSettingResponse")]
        System.IAsyncResult BeginDeleteFamFormulaSetting(RENVAREX.Entities.FAM.FamFormulaSetting vEntity, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteFamFormulaSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/GetListFamFormulaSetting", ReplyAction="urn:svcFamily/GetListFamFormulaSettingResponse")]
        System.IAsyncResult BeginGetListFamFormulaSetting(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamFormulaSetting> EndGetListFamFormulaSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/GetListFamFamilyFormula_O", ReplyAction="urn:svcFamily/GetListFamFamilyFormula_OResponse")]
        System.IAsyncResult BeginGetListFamFamilyFormula_O(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamFamilyFormula_O> EndGetListFamFamilyFormula_O(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/GetFamMaxDonorNum", ReplyAction="urn:svcFamily/GetFamMaxDonorNumResponse")]
        System.IAsyncResult BeginGetFamMaxDonorNum(string vWhere, System.AsyncCallback callback, object asyncState);
        
        string EndGetFamMaxDonorNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListFamDonorFollowUp_O", ReplyAction="urn:svcFamily/ListFamDonorFollowUp_OResponse")]
        System.IAsyncResult BeginListFamDonorFollowUp_O(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.FamDonorFollowUp_O> EndListFamDonorFollowUp_O(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/SaveFamDonorFollowUp_O", ReplyAction="urn:svcFamily/SaveFamDonorFollowUp_OResponse")]
        System.IAsyncResult BeginSaveFamDonorFollowUp_O(RENVAREX.Entities.OtherEntities.FamDonorFollowUp_O vDonorFollowUp_O, System.AsyncCallback callback, object asyncState);
        
        string EndSaveFamDonorFollowUp_O(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/GetListFamPaymentSettings", ReplyAction="urn:svcFamily/GetListFamPaymentSettingsResponse")]
        System.IAsyncResult BeginGetListFamPaymentSettings(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.FamPaymentSettings_O> EndGetListFamPaymentSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/SaveFamClearance", ReplyAction="urn:svcFamily/SaveFamClearanceResponse")]
        System.IAsyncResult BeginSaveFamClearance(RENVAREX.Entities.FAM.FamClearances vFamClearance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveFamClearance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/GetListFamClearances", ReplyAction="urn:svcFamily/GetListFamClearancesResponse")]
        System.IAsyncResult BeginGetListFamClearances(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamClearances> EndGetListFamClearances(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/DeleteFamClearance", ReplyAction="urn:svcFamily/DeleteFamClearanceResponse")]
        System.IAsyncResult BeginDeleteFamClearance(RENVAREX.Entities.FAM.FamClearances vFamClearance, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteFamClearance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListGenCommons", ReplyAction="urn:svcFamily/ListGenCommonsResponse")]
        System.IAsyncResult BeginListGenCommons(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> EndListGenCommons(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/DeleteGenCommons", ReplyAction="urn:svcFamily/DeleteGenCommonsResponse")]
        System.IAsyncResult BeginDeleteGenCommons(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteGenCommons(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/SaveGenCommons", ReplyAction="urn:svcFamily/SaveGenCommonsResponse")]
        System.IAsyncResult BeginSaveGenCommons(RENVAREX.Entities.Reference.GenCommons vGenCommons, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Reference.GenCommons EndSaveGenCommons(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListFamWorks", ReplyAction="urn:svcFamily/ListFamWorksResponse")]
        System.IAsyncResult BeginListFamWorks(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamWorks> EndListFamWorks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/ListFamRecomendationTypes", ReplyAction="urn:svcFamily/ListFamRecomendationTypesResponse")]
        System.IAsyncResult BeginListFamRecomendationTypes(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamRecomendationTypes> EndListFamRecomendationTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/SaveFamWorks", ReplyAction="urn:svcFamily/SaveFamWorksResponse")]
        System.IAsyncResult BeginSaveFamWorks(RENVAREX.Entities.FAM.FamWorks vFamWorks, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.FAM.FamWorks EndSaveFamWorks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/DeleteFamWorks", ReplyAction="urn:svcFamily/DeleteFamWorksResponse")]
        System.IAsyncResult BeginDeleteFamWorks(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteFamWorks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/DeleteFamInfo", ReplyAction="urn:svcFamily/DeleteFamInfoResponse")]
        System.IAsyncResult BeginDeleteFamInfo(decimal xFamRefId, System.AsyncCallback callback, object asyncState);
        
        string EndDeleteFamInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/GetMaxInfoNum", ReplyAction="urn:svcFamily/GetMaxInfoNumResponse")]
        System.IAsyncResult BeginGetMaxInfoNum(RENVAREX.Entities.OtherEntities.Others.ArgFamInfoMaxNum vArg, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxInfoNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/SaveFamRecomendationTypes", ReplyAction="urn:svcFamily/SaveFamRecomendationTypesResponse")]
        System.IAsyncResult BeginSaveFamRecomendationTypes(RENVAREX.Entities.FAM.FamRecomendationTypes vFamRecomendationTypes, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.FAM.FamRecomendationTypes EndSaveFamRecomendationTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/DeleteFamRecomendationTypes", ReplyAction="urn:svcFamily/DeleteFamRecomendationTypesResponse")]
        System.IAsyncResult BeginDeleteFamRecomendationTypes(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteFamRecomendationTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcFamily/GetComTypeId", ReplyAction="urn:svcFamily/GetComTypeIdResponse")]
        System.IAsyncResult BeginGetComTypeId(string vTypeName, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetComTypeId(System.IAsyncResult result);
    }
}
