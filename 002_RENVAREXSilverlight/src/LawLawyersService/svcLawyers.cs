namespace RENVAREX.Silverlight.LawLawyersService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="LawLawyersService.svcLawyers")]
    public interface svcLawyers {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/FillComboes", ReplyAction="urn:svcLawyers/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.Collections.ObjectModel.ObservableCollection<string> vLawComTypeNames, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/IsAccountsDirected", ReplyAction="urn:svcLawyers/IsAccountsDirectedResponse")]
        System.IAsyncResult BeginIsAccountsDirected(string vPageName, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndIsAccountsDirected(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetAllDLawComData", ReplyAction="urn:svcLawyers/GetAllDLawComDataResponse")]
        System.IAsyncResult BeginGetAllDLawComData(System.Nullable<decimal> vLawComTypeId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.LawCommon> EndGetAllDLawComData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/SaveDLawComData", ReplyAction="urn:svcLawyers/SaveDLawComDataResponse")]
        System.IAsyncResult BeginSaveDLawComData(RENVAREX.Entities.Reference.LawCommon vLawCommon, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDLawComData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/DeleteLawComData", ReplyAction="urn:svcLawyers/DeleteLawComDataResponse")]
        System.IAsyncResult BeginDeleteLawComData(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteLawComData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetMaxNumLawComData", ReplyAction="urn:svcLawyers/GetMaxNumLawComDataResponse")]
        System.IAsyncResult BeginGetMaxNumLawComData(System.Nullable<decimal> vLawComTypeId, System.Nullable<decimal> vLawComIdSub1, System.Nullable<decimal> vLawComIdSub2, System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxNumLawComData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/SaveDContracts", ReplyAction="urn:svcLawyers/SaveDContractsResponse")]
        System.IAsyncResult BeginSaveDContracts(LawFeesAddedDisc vLawFeesAddedDisc, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDContracts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetAllDContracts", ReplyAction="urn:svcLawyers/GetAllDContractsResponse")]
        System.IAsyncResult BeginGetAllDContracts(System.Nullable<decimal> vReferanceId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<LawFeesAddedDisc> EndGetAllDContracts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/SaveMContracts", ReplyAction="urn:svcLawyers/SaveMContractsResponse")]
        System.IAsyncResult BeginSaveMContracts(LawContracts vLawContracts, System.Collections.ObjectModel.ObservableCollection<LawFeesAddedDisc> vObsLawFeesAddedDisc, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveMContracts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetMContracts", ReplyAction="urn:svcLawyers/GetMContractsResponse")]
        System.IAsyncResult BeginGetMContracts(System.Nullable<decimal> vContId, System.AsyncCallback callback, object asyncState);
        
        LawContracts EndGetMContracts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/DeleteContracts", ReplyAction="urn:svcLawyers/DeleteContractsResponse")]
        System.IAsyncResult BeginDeleteContracts(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteContracts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/SavedFlagContracts", ReplyAction="urn:svcLawyers/SavedFlagContractsResponse")]
        System.IAsyncResult BeginSavedFlagContracts(System.Nullable<decimal> vContId, int vContSavedFlag, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSavedFlagContracts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetMaxNumContracts", ReplyAction="urn:svcLawyers/GetMaxNumContractsResponse")]
        System.IAsyncResult BeginGetMaxNumContracts(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxNumContracts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetVchrIdCont", ReplyAction="urn:svcLawyers/GetVchrIdContResponse")]
        System.IAsyncResult BeginGetVchrIdCont(System.Nullable<decimal> vContId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetVchrIdCont(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetPayIdCont", ReplyAction="urn:svcLawyers/GetPayIdContResponse")]
        System.IAsyncResult BeginGetPayIdCont(System.Nullable<decimal> vContId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetPayIdCont(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/SaveDCasesFeesAddedDisc", ReplyAction="urn:svcLawyers/SaveDCasesFeesAddedDiscResponse")]
        System.IAsyncResult BeginSaveDCasesFeesAddedDisc(LawFeesAddedDisc vLawFeesAddedDisc, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDCasesFeesAddedDisc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/SaveDCasesParties", ReplyAction="urn:svcLawyers/SaveDCasesPartiesResponse")]
        System.IAsyncResult BeginSaveDCasesParties(LawCaseParties vLawCaseParties, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDCasesParties(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/SaveDCasesJudge", ReplyAction="urn:svcLawyers/SaveDCasesJudgeResponse")]
        System.IAsyncResult BeginSaveDCasesJudge(LawCaseJudge vLawLawCaseJudge, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDCasesJudge(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/SaveDCasesLinked", ReplyAction="urn:svcLawyers/SaveDCasesLinkedResponse")]
        System.IAsyncResult BeginSaveDCasesLinked(LawCaseLinked vLawCaseLinked, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDCasesLinked(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/SaveDCasesWarning", ReplyAction="urn:svcLawyers/SaveDCasesWarningResponse")]
        System.IAsyncResult BeginSaveDCasesWarning(LawCaseWarning vLawCaseWarning, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDCasesWarning(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/SaveDCasesSitting", ReplyAction="urn:svcLawyers/SaveDCasesSittingResponse")]
        System.IAsyncResult BeginSaveDCasesSitting(LawCaseSitting vLawCaseSitting, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDCasesSitting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/SaveDCasesResult", ReplyAction="urn:svcLawyers/SaveDCasesResultResponse")]
        System.IAsyncResult BeginSaveDCasesResult(LawCaseResult vLawCaseResult, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDCasesResult(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetAllDCasesFeesAddedDisc", ReplyAction="urn:svcLawyers/GetAllDCasesFeesAddedDiscResponse")]
        System.IAsyncResult BeginGetAllDCasesFeesAddedDisc(System.Nullable<decimal> vReferanceId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<LawFeesAddedDisc> EndGetAllDCasesFeesAddedDisc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetAllDCasesParties", ReplyAction="urn:svcLawyers/GetAllDCasesPartiesResponse")]
        System.IAsyncResult BeginGetAllDCasesParties(System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<LawCaseParties> EndGetAllDCasesParties(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetAllDCasesJudge", ReplyAction="urn:svcLawyers/GetAllDCasesJudgeResponse")]
        System.IAsyncResult BeginGetAllDCasesJudge(System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<LawCaseJudge> EndGetAllDCasesJudge(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetAllDCasesLinked", ReplyAction="urn:svcLawyers/GetAllDCasesLinkedResponse")]
        System.IAsyncResult BeginGetAllDCasesLinked(System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<LawCaseLinked> EndGetAllDCasesLinked(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetAllDCasesWarning", ReplyAction="urn:svcLawyers/GetAllDCasesWarningResponse")]
        System.IAsyncResult BeginGetAllDCasesWarning(System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<LawCaseWarning> EndGetAllDCasesWarning(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetAllDCasesSitting", ReplyAction="urn:svcLawyers/GetAllDCasesSittingResponse")]
        System.IAsyncResult BeginGetAllDCasesSitting(System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<LawCaseSitting> EndGetAllDCasesSitting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetAllDCasesResult", ReplyAction="urn:svcLawyers/GetAllDCasesResultResponse")]
        System.IAsyncResult BeginGetAllDCasesResult(System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<LawCaseResult> EndGetAllDCasesResult(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/SaveMCases", ReplyAction="urn:svcLawyers/SaveMCasesResponse")]
        System.IAsyncResult BeginSaveMCases(LawCases vLawCases, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveMCases(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetMCases", ReplyAction="urn:svcLawyers/GetMCasesResponse")]
        System.IAsyncResult BeginGetMCases(System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState);
        
        LawCases EndGetMCases(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/DeleteCases", ReplyAction="urn:svcLawyers/DeleteCasesResponse")]
        System.IAsyncResult BeginDeleteCases(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteCases(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/SavedFlagCases", ReplyAction="urn:svcLawyers/SavedFlagCasesResponse")]
        System.IAsyncResult BeginSavedFlagCases(System.Nullable<decimal> vCaseId, int vCaseSavedFlag, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSavedFlagCases(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetCaceMyNumCase", ReplyAction="urn:svcLawyers/GetCaceMyNumCaseResponse")]
        System.IAsyncResult BeginGetCaceMyNumCase(string vCaseMyNum, System.AsyncCallback callback, object asyncState);
        
        string EndGetCaceMyNumCase(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetMaxNumCases", ReplyAction="urn:svcLawyers/GetMaxNumCasesResponse")]
        System.IAsyncResult BeginGetMaxNumCases(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxNumCases(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetVchrIdCase", ReplyAction="urn:svcLawyers/GetVchrIdCaseResponse")]
        System.IAsyncResult BeginGetVchrIdCase(System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetVchrIdCase(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/HasPaymentCases", ReplyAction="urn:svcLawyers/HasPaymentCasesResponse")]
        System.IAsyncResult BeginHasPaymentCases(System.Nullable<decimal> vCaseId, System.AsyncCallback callback, object asyncState);
        
        int EndHasPaymentCases(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/SaveDPartiesData", ReplyAction="urn:svcLawyers/SaveDPartiesDataResponse")]
        System.IAsyncResult BeginSaveDPartiesData(LawParties vLawParties, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDPartiesData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetAllDPartiesData", ReplyAction="urn:svcLawyers/GetAllDPartiesDataResponse")]
        System.IAsyncResult BeginGetAllDPartiesData(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<LawParties> EndGetAllDPartiesData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/DeletePartiesData", ReplyAction="urn:svcLawyers/DeletePartiesDataResponse")]
        System.IAsyncResult BeginDeletePartiesData(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeletePartiesData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/SaveDInvolvedData", ReplyAction="urn:svcLawyers/SaveDInvolvedDataResponse")]
        System.IAsyncResult BeginSaveDInvolvedData(LawCaseInvolved vLawCaseInvolved, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDInvolvedData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetAllDInvolvedData", ReplyAction="urn:svcLawyers/GetAllDInvolvedDataResponse")]
        System.IAsyncResult BeginGetAllDInvolvedData(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<LawCaseInvolved> EndGetAllDInvolvedData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/DeleteInvolvedData", ReplyAction="urn:svcLawyers/DeleteInvolvedDataResponse")]
        System.IAsyncResult BeginDeleteInvolvedData(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteInvolvedData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/SaveDJudgesData", ReplyAction="urn:svcLawyers/SaveDJudgesDataResponse")]
        System.IAsyncResult BeginSaveDJudgesData(LawJudge vLawJudge, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDJudgesData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetAllDJudgesData", ReplyAction="urn:svcLawyers/GetAllDJudgesDataResponse")]
        System.IAsyncResult BeginGetAllDJudgesData(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<LawJudge> EndGetAllDJudgesData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/DeleteJudgesData", ReplyAction="urn:svcLawyers/DeleteJudgesDataResponse")]
        System.IAsyncResult BeginDeleteJudgesData(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteJudgesData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/SaveDPayment", ReplyAction="urn:svcLawyers/SaveDPaymentResponse")]
        System.IAsyncResult BeginSaveDPayment(LawPayment vLawPayment, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndSaveDPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/SaveMPayment", ReplyAction="urn:svcLawyers/SaveMPaymentResponse")]
        System.IAsyncResult BeginSaveMPayment(LawPaymentMain vLawPaymentMain, string vVchrdNote, string vDigitFormat, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveMPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetMPayment", ReplyAction="urn:svcLawyers/GetMPaymentResponse")]
        System.IAsyncResult BeginGetMPayment(System.Nullable<decimal> vPayMId, System.AsyncCallback callback, object asyncState);
        
        LawPaymentMain EndGetMPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/DeletePayment", ReplyAction="urn:svcLawyers/DeletePaymentResponse")]
        System.IAsyncResult BeginDeletePayment(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeletePayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/SavedFlagPayment", ReplyAction="urn:svcLawyers/SavedFlagPaymentResponse")]
        System.IAsyncResult BeginSavedFlagPayment(System.Nullable<decimal> vPayMId, int vPayMSavedFlag, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSavedFlagPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetSummationPayment", ReplyAction="urn:svcLawyers/GetSummationPaymentResponse")]
        System.IAsyncResult BeginGetSummationPayment(System.Nullable<decimal> vPayMId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<double> EndGetSummationPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetMaxNumPayment", ReplyAction="urn:svcLawyers/GetMaxNumPaymentResponse")]
        System.IAsyncResult BeginGetMaxNumPayment(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxNumPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetMaxNumExpensesReceipt", ReplyAction="urn:svcLawyers/GetMaxNumExpensesReceiptResponse")]
        System.IAsyncResult BeginGetMaxNumExpensesReceipt(System.Nullable<int> vPayType, System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxNumExpensesReceipt(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetVchrIdPayment", ReplyAction="urn:svcLawyers/GetVchrIdPaymentResponse")]
        System.IAsyncResult BeginGetVchrIdPayment(System.Nullable<decimal> vPayMId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetVchrIdPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetVchrIdExpensesReceipt", ReplyAction="urn:svcLawyers/GetVchrIdExpensesReceiptResponse")]
        System.IAsyncResult BeginGetVchrIdExpensesReceipt(System.Nullable<decimal> vPayMId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetVchrIdExpensesReceipt(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/SaveMAndDCaseExpenses", ReplyAction="urn:svcLawyers/SaveMAndDCaseExpensesResponse")]
        System.IAsyncResult BeginSaveMAndDCaseExpenses(LawCaseExpenses vLawCaseExpenses, System.Collections.ObjectModel.ObservableCollection<LawCaseExpensesD> vObsLawCaseExpensesD, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndSaveMAndDCaseExpenses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetMCaseExpenses", ReplyAction="urn:svcLawyers/GetMCaseExpensesResponse")]
        System.IAsyncResult BeginGetMCaseExpenses(System.Nullable<decimal> vCasExpId, System.AsyncCallback callback, object asyncState);
        
        LawCaseExpenses EndGetMCaseExpenses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetAllDCaseExpenses", ReplyAction="urn:svcLawyers/GetAllDCaseExpensesResponse")]
        System.IAsyncResult BeginGetAllDCaseExpenses(System.Nullable<decimal> vCasExpId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<LawCaseExpensesD> EndGetAllDCaseExpenses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetAllDCaseExpensesDefultData", ReplyAction="urn:svcLawyers/GetAllDCaseExpensesDefultDataResponse")]
        System.IAsyncResult BeginGetAllDCaseExpensesDefultData(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<LawCaseExpensesCode> EndGetAllDCaseExpensesDefultData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/DeleteCaseExpenses", ReplyAction="urn:svcLawyers/DeleteCaseExpensesResponse")]
        System.IAsyncResult BeginDeleteCaseExpenses(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteCaseExpenses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetMaxNumCaseExpenses", ReplyAction="urn:svcLawyers/GetMaxNumCaseExpensesResponse")]
        System.IAsyncResult BeginGetMaxNumCaseExpenses(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxNumCaseExpenses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/GetVchrIdCaseExpenses", ReplyAction="urn:svcLawyers/GetVchrIdCaseExpensesResponse")]
        System.IAsyncResult BeginGetVchrIdCaseExpenses(System.Nullable<decimal> vCasExpId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetVchrIdCaseExpenses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcLawyers/CountAlarms", ReplyAction="urn:svcLawyers/CountAlarmsResponse")]
        System.IAsyncResult BeginCountAlarms(System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndCountAlarms(System.IAsyncResult result);
    }
}
