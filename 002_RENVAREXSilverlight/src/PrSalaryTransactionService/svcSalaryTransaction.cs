/*
 * Declares the client-side WCF contract for a salary and payroll service. Every operation is split
 * into a Begin method, which sends the request, and an End method, which collects the reply. A
 * caller invokes BeginX with the operation's arguments, a callback and a state object. It later
 * passes the returned IAsyncResult to the matching EndX, which returns the typed result or raises
 * the call's failure. The Action and ReplyAction URIs on each Begin method match requests and
 * replies to the service, and ConfigurationName ties the contract to an endpoint entry in client
 * configuration. Nothing is stored here: all data travels as arguments and as entity types from
 * the RENVAREX.Entities and RENVAREX.BasicEntities namespaces.
 */
namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    /// <summary>
    /// Marks the interface as a service contract. ConfigurationName must equal the contract name
    /// used by the endpoint in client configuration, or the endpoint cannot be resolved by name.
    /// Every operation sets AsyncPattern, so the runtime treats each Begin/End pair as one
    /// operation named after the Begin method without its prefix. For example,
    /// BeginDeleteSalaryCode becomes DeleteSalaryCode, which matches its Action
    /// urn:svcSalaryTransaction/DeleteSalaryCode, and the reply is expected under
    /// DeleteSalaryCodeResponse.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="PrSalaryTransactionService.svcSalaryTransaction")]
    public interface svcSalaryTransaction {
        
        /// <summary>
        /// The Action string must match the service's action exactly, character for character, or
        /// the request is not dispatched. salaryCodeId is a non-nullable decimal, so an id must
        /// always be supplied. The callback runs when the reply arrives or the call fails, and
        /// asyncState comes back through IAsyncResult.AsyncState.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/DeleteSalaryCode", ReplyAction="urn:svcSalaryTransaction/DeleteSalaryCodeResponse")]
        System.IAsyncResult BeginDeleteSalaryCode(decimal salaryCodeId, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Pass it the IAsyncResult returned by BeginDeleteSalaryCode. If the call failed, this is
        /// where the fault or communication exception is raised; otherwise it returns the boolean
        /// reply.
        /// </summary>
        bool EndDeleteSalaryCode(System.IAsyncResult result);
        
        /// <summary>
        /// vDepId is nullable, so the request can carry no department, while vYear and vMonth are
        /// always sent as ints. The reply is a string rather than a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/SalaryToInvoice", ReplyAction="urn:svcSalaryTransaction/SalaryToInvoiceResponse")]
        System.IAsyncResult BeginSalaryToInvoice(int vYear, int vMonth, System.Nullable<decimal> vDepId, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The string reply must be read by the caller, because the contract gives it no typed
        /// meaning.
        /// </summary>
        string EndSalaryToInvoice(System.IAsyncResult result);
        
        /// <summary>
        /// Takes only year and month. Pair the returned IAsyncResult with EndTestDouplicateOT to
        /// read the string reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/TestDouplicateOT", ReplyAction="urn:svcSalaryTransaction/TestDouplicateOTResponse")]
        System.IAsyncResult BeginTestDouplicateOT(int vYear, int vMonth, System.AsyncCallback callback, object asyncState);
        
        string EndTestDouplicateOT(System.IAsyncResult result);
        
        /// <summary>
        /// Sends a whole ObservableCollection of PrSalaryMonth entities in one message, so the
        /// message size grows with the number of elements.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/SaveListPrSalaryMonth", ReplyAction="urn:svcSalaryTransaction/SaveListPrSalaryMonthResponse")]
        System.IAsyncResult BeginSaveListPrSalaryMonth(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryMonth> ListPrSalaryMonth, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The boolean reply covers the whole list; the contract returns no per-element result.
        /// </summary>
        bool EndSaveListPrSalaryMonth(System.IAsyncResult result);
        
        /// <summary>
        /// vWhere and vOrder are sent as free-text strings and are not checked by this contract.
        /// The reply is an ObservableCollection of HrEmployees.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/ListAllEmployees", ReplyAction="urn:svcSalaryTransaction/ListAllEmployeesResponse")]
        System.IAsyncResult BeginListAllEmployees(string vWhere, string vOrder, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> EndListAllEmployees(System.IAsyncResult result);
        
        /// <summary>
        /// Has the same HrEmployees collection reply as ListAllEmployees, but the request is an
        /// integer year and month instead of text filters.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/ListEmployeesForSocial", ReplyAction="urn:svcSalaryTransaction/ListEmployeesForSocialResponse")]
        System.IAsyncResult BeginListEmployeesForSocial(int vYear, int vMonth, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> EndListEmployeesForSocial(System.IAsyncResult result);
        
        /// <summary>
        /// vSalaryCodeId may be null, while vYear and vMonth are required.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/ListAllSalaryCodeAmounts", ReplyAction="urn:svcSalaryTransaction/ListAllSalaryCodeAmountsResponse")]
        System.IAsyncResult BeginListAllSalaryCodeAmounts(System.Nullable<decimal> vSalaryCodeId, int vYear, int vMonth, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Replies with PrSalaryMonth_O rather than PrSalaryMonth, so the result is a different
        /// entity type from the one SaveListPrSalaryMonth accepts.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryMonth_O> EndListAllSalaryCodeAmounts(System.IAsyncResult result);
        
        /// <summary>
        /// The ids are sent packed into one string, vIds, rather than as a collection, so the
        /// caller must build that string before the call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/ListEmployeesByIds", ReplyAction="urn:svcSalaryTransaction/ListEmployeesByIdsResponse")]
        System.IAsyncResult BeginListEmployeesByIds(string vIds, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> EndListEmployeesByIds(System.IAsyncResult result);
        
        /// <summary>
        /// Mirrors ListEmployeesByIds but returns HrDepartments; the ids again travel as one
        /// string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/ListDepartmentsByIds", ReplyAction="urn:svcSalaryTransaction/ListDepartmentsByIdsResponse")]
        System.IAsyncResult BeginListDepartmentsByIds(string vIds, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrDepartments> EndListDepartmentsByIds(System.IAsyncResult result);
        
        /// <summary>
        /// Takes a nullable employee id and replies with a single HrEmployees_O rather than a
        /// collection.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetEmployeeById", ReplyAction="urn:svcSalaryTransaction/GetEmployeeByIdResponse")]
        System.IAsyncResult BeginGetEmployeeById(System.Nullable<decimal> vEmpId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.HrEmployees_O EndGetEmployeeById(System.IAsyncResult result);
        
        /// <summary>
        /// ServiceKnownType registers HrEmployees_O for this operation, so the serializer can carry
        /// an instance of it where HrEmployees is declared, including in the reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetEmployeeByNumPR", ReplyAction="urn:svcSalaryTransaction/GetEmployeeByNumPRResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.HrEmployees_O))]
        System.IAsyncResult BeginGetEmployeeByNumPR(string vEmpNum, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Declared as HrEmployees, but because of the known type the returned object can be an
        /// HrEmployees_O. Check its runtime type before casting.
        /// </summary>
        RENVAREX.Entities.HR.HrEmployees EndGetEmployeeByNumPR(System.IAsyncResult result);
        
        /// <summary>
        /// Takes no business arguments, only the callback and state object that every Begin method
        /// carries.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/ListEmpTypes", ReplyAction="urn:svcSalaryTransaction/ListEmpTypesResponse")]
        System.IAsyncResult BeginListEmpTypes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpTypes> EndListEmpTypes(System.IAsyncResult result);
        
        /// <summary>
        /// Sends an HrEmployees_O together with a collection of DeletedEntityInfo, so the deletion
        /// entries travel in the same request as the employee.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/SaveEmployee", ReplyAction="urn:svcSalaryTransaction/SaveEmployeeResponse")]
        System.IAsyncResult BeginSaveEmployee(RENVAREX.Entities.OtherEntities.HrEmployees_O vHrEmployees, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vListDeletedEntities, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns a nullable decimal, so the reply can carry no value. Test HasValue before using
        /// it.
        /// </summary>
        System.Nullable<decimal> EndSaveEmployee(System.IAsyncResult result);

        /// <summary>
        /// Only the integer year is sent. The reply is a collection of PrSocialSecurity_O.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "urn:svcSalaryTransaction/GetSocialFromPrevYear", ReplyAction = "urn:svcSalaryTransaction/GetSocialFromPrevYearResponse")]
        System.IAsyncResult BeginGetSocialFromPrevYear(int vYear, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSocialSecurity_O> EndGetSocialFromPrevYear(System.IAsyncResult result);

        /// <summary>
        /// vAmount is a double, while the ids throughout this contract are decimals, so the amount
        /// carries binary floating-point precision; for example, 0.1 is not stored exactly. vMode
        /// is free text.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/UpdateSalaryCodeAmount", ReplyAction="urn:svcSalaryTransaction/UpdateSalaryCodeAmountResponse")]
        System.IAsyncResult BeginUpdateSalaryCodeAmount(System.Nullable<decimal> vSalaryCodeId, double vAmount, string vMode, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The reply lists PrSalariesTransactions_O objects, a different type from the
        /// PrSalariesTransactions that SaveListPrSalariesTransactions sends.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalariesTransactions_O> EndUpdateSalaryCodeAmount(System.IAsyncResult result);
        
        /// <summary>
        /// Sends the settings list and a separate decimal vId in one message. The reply is a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/SaveSalaryUpdateSettings", ReplyAction="urn:svcSalaryTransaction/SaveSalaryUpdateSettingsResponse")]
        System.IAsyncResult BeginSaveSalaryUpdateSettings(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeUpdateSettings> vList, decimal vId, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveSalaryUpdateSettings(System.IAsyncResult result);
        
        /// <summary>
        /// Reads back PrSalaryCodeUpdateSettings, the entity type that SaveSalaryUpdateSettings and
        /// SavePrSalaryCodeUpdateSetting send, for a nullable salary code id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/ListSalaryCodeUpdateSettings", ReplyAction="urn:svcSalaryTransaction/ListSalaryCodeUpdateSettingsResponse")]
        System.IAsyncResult BeginListSalaryCodeUpdateSettings(System.Nullable<decimal> vSalaryCodeId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeUpdateSettings> EndListSalaryCodeUpdateSettings(System.IAsyncResult result);

        /// <summary>
        /// Single-entity counterpart to SaveSalaryUpdateSettings: it sends one
        /// PrSalaryCodeUpdateSettings instead of a list and takes no separate id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "urn:svcSalaryTransaction/SavePrSalaryCodeUpdateSetting", ReplyAction = "urn:svcSalaryTransaction/SavePrSalaryCodeUpdateSettingResponse")]
        System.IAsyncResult BeginSavePrSalaryCodeUpdateSetting(RENVAREX.Entities.PR.PrSalaryCodeUpdateSettings vPrSalaryCodeUpdateSetting, System.AsyncCallback callback, object asyncState);

        bool EndSavePrSalaryCodeUpdateSetting(System.IAsyncResult result);

        /// <summary>
        /// vId is nullable on the wire, so null can be sent. The boolean reply is read with
        /// EndDeletePrSalaryCodeUpdateSetting.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "urn:svcSalaryTransaction/DeletePrSalaryCodeUpdateSetting", ReplyAction = "urn:svcSalaryTransaction/DeletePrSalaryCodeUpdateSettingResponse")]
        System.IAsyncResult BeginDeletePrSalaryCodeUpdateSetting(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);

        bool EndDeletePrSalaryCodeUpdateSetting(System.IAsyncResult result);

        /// <summary>
        /// Sends a collection of PrSalariesTransactions and returns a string, not a bool as
        /// SaveListPrSalaryMonth does.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/SaveListPrSalariesTransactions", ReplyAction="urn:svcSalaryTransaction/SaveListPrSalariesTransactionsResponse")]
        System.IAsyncResult BeginSaveListPrSalariesTransactions(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> vListPrSalariesTransactions, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The string reply is the only result of the list save; the contract gives it no further
        /// structure.
        /// </summary>
        string EndSaveListPrSalariesTransactions(System.IAsyncResult result);
        
        /// <summary>
        /// Both dates are passed as strings, so the caller formats them before the call; no
        /// DateTime conversion happens in this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/ListHrVacationsAbsentHolyDay", ReplyAction="urn:svcSalaryTransaction/ListHrVacationsAbsentHolyDayResponse")]
        System.IAsyncResult BeginListHrVacationsAbsentHolyDay(string vDate1, string vDate2, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacations> EndListHrVacationsAbsentHolyDay(System.IAsyncResult result);
        
        /// <summary>
        /// Reads a collection of RepReportsSettingD entries for a decimal id. SaveRepSettingD
        /// writes the same type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetRepReportsSettingD", ReplyAction="urn:svcSalaryTransaction/GetRepReportsSettingDResponse")]
        System.IAsyncResult BeginGetRepReportsSettingD(decimal vId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> EndGetRepReportsSettingD(System.IAsyncResult result);
        
        /// <summary>
        /// Sends the RepReportsSettingD list together with vRepId in one request. The reply is a
        /// string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/SaveRepSettingD", ReplyAction="urn:svcSalaryTransaction/SaveRepSettingDResponse")]
        System.IAsyncResult BeginSaveRepSettingD(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> vListRepReportsSettingD, decimal vRepId, System.AsyncCallback callback, object asyncState);
        
        string EndSaveRepSettingD(System.IAsyncResult result);
        
        /// <summary>
        /// vChkOrintation is an int and vRepId a decimal. The string reply is read with
        /// EndSaveRepSettingM.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/SaveRepSettingM", ReplyAction="urn:svcSalaryTransaction/SaveRepSettingMResponse")]
        System.IAsyncResult BeginSaveRepSettingM(int vChkOrintation, decimal vRepId, System.AsyncCallback callback, object asyncState);
        
        string EndSaveRepSettingM(System.IAsyncResult result);
        
        /// <summary>
        /// Returns a single RepReportsSettingM for vRepId, the same type family that
        /// SaveRepSettingM works with.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetRepSettingM", ReplyAction="urn:svcSalaryTransaction/GetRepSettingMResponse")]
        System.IAsyncResult BeginGetRepSettingM(decimal vRepId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Setting.RepReportsSettingM EndGetRepSettingM(System.IAsyncResult result);
        
        /// <summary>
        /// Looks up one AccAccounts by a nullable decimal id. FindAccountByAccNum returns the same
        /// type for a string key.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/FindAccountByAccId", ReplyAction="urn:svcSalaryTransaction/FindAccountByAccIdResponse")]
        System.IAsyncResult BeginFindAccountByAccId(System.Nullable<decimal> vAccId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.ACC.AccAccounts EndFindAccountByAccId(System.IAsyncResult result);
        
        /// <summary>
        /// The date range goes as two strings, and the reply is a single string, not a collection.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetAccVoucherVoucherDV", ReplyAction="urn:svcSalaryTransaction/GetAccVoucherVoucherDVResponse")]
        System.IAsyncResult BeginGetAccVoucherVoucherDV(string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState);
        
        string EndGetAccVoucherVoucherDV(System.IAsyncResult result);

        /// <summary>
        /// Returns PrSalaryCodes entities, whereas GetAllSalaryCodes returns PrSalaryCodes_O.
        /// Choose the operation whose result type the caller needs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "urn:svcSalaryTransaction/GetAllSalaryCodes0", ReplyAction = "urn:svcSalaryTransaction/GetAllSalaryCodes0Response")]
        System.IAsyncResult BeginGetAllSalaryCodes0(System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodes> EndGetAllSalaryCodes0(System.IAsyncResult result);

        /// <summary>
        /// vDepId and vEmpId are plain decimals here, not nullable, so a value must always be sent
        /// for both.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/ListOTWSalaryRep", ReplyAction="urn:svcSalaryTransaction/ListOTWSalaryRepResponse")]
        System.IAsyncResult BeginListOTWSalaryRep(string vFromDate, string vToDate, decimal vDepId, decimal vEmpId, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Rows come back as string-to-string dictionaries, so column values arrive untyped and
        /// callers must parse them.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndListOTWSalaryRep(System.IAsyncResult result);
        
        /// <summary>
        /// Sends one PrSalaryMonthPayed. GetPrSalaryMonthPayed and DeletePrSalaryMonthPayed use the
        /// same entity type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/SavePrSalaryMonthPayed", ReplyAction="urn:svcSalaryTransaction/SavePrSalaryMonthPayedResponse")]
        System.IAsyncResult BeginSavePrSalaryMonthPayed(RENVAREX.Entities.PR.PrSalaryMonthPayed vPrSalaryMonthPayed, System.AsyncCallback callback, object asyncState);
        
        string EndSavePrSalaryMonthPayed(System.IAsyncResult result);
        
        /// <summary>
        /// Employee id, year and month are all non-nullable. The reply is a single
        /// PrSalaryMonthPayed.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetPrSalaryMonthPayed", ReplyAction="urn:svcSalaryTransaction/GetPrSalaryMonthPayedResponse")]
        System.IAsyncResult BeginGetPrSalaryMonthPayed(decimal vEmpId, int vYear, int vMonth, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.PR.PrSalaryMonthPayed EndGetPrSalaryMonthPayed(System.IAsyncResult result);
        
        /// <summary>
        /// Takes the whole entity rather than an id, so the caller sends an object it already
        /// holds, fully serialized.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/DeletePrSalaryMonthPayed", ReplyAction="urn:svcSalaryTransaction/DeletePrSalaryMonthPayedResponse")]
        System.IAsyncResult BeginDeletePrSalaryMonthPayed(RENVAREX.Entities.PR.PrSalaryMonthPayed vPrSalaryMonthPayed, System.AsyncCallback callback, object asyncState);
        
        string EndDeletePrSalaryMonthPayed(System.IAsyncResult result);
        
        /// <summary>
        /// Year and month only; the reply is a collection of PrSalaryMonthPayed.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/ListPrSalaryMonthPayed", ReplyAction="urn:svcSalaryTransaction/ListPrSalaryMonthPayedResponse")]
        System.IAsyncResult BeginListPrSalaryMonthPayed(int vYear, int vMonth, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryMonthPayed> EndListPrSalaryMonthPayed(System.IAsyncResult result);
        
        /// <summary>
        /// vHId is a required decimal. The reply holds PrOtherAddDeducts_O rows, the type that the
        /// add and deduct save and delete operations send.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/ListPrOtherAddDeductsHistory", ReplyAction="urn:svcSalaryTransaction/ListPrOtherAddDeductsHistoryResponse")]
        System.IAsyncResult BeginListPrOtherAddDeductsHistory(decimal vHId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O> EndListPrOtherAddDeductsHistory(System.IAsyncResult result);
        
        /// <summary>
        /// No inputs besides the callback and state. Replies with one PrSpecialSetting, the same
        /// type that FindPrSpecialSetting returns and SavePrSpecialSetting sends.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetPrSpecialSetting", ReplyAction="urn:svcSalaryTransaction/GetPrSpecialSettingResponse")]
        System.IAsyncResult BeginGetPrSpecialSetting(System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.PR.PrSpecialSetting EndGetPrSpecialSetting(System.IAsyncResult result);
        
        /// <summary>
        /// Options go as a dictionary of string keys and string values, and rows come back in the
        /// same dictionary shape.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/ReadExcelFile", ReplyAction="urn:svcSalaryTransaction/ReadExcelFileResponse")]
        System.IAsyncResult BeginReadExcelFile(System.Collections.Generic.Dictionary<string, string> vGetExcelOption, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Each row is its own dictionary, so rows can have different keys, and the caller must
        /// check that a key is present before reading it.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndReadExcelFile(System.IAsyncResult result);
        
        /// <summary>
        /// Registers HrEmployees_O as a known type, exactly as GetEmployeeByNumPR does, so the
        /// HrEmployees reply can be an HrEmployees_O at run time.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetEmployeeByNum", ReplyAction="urn:svcSalaryTransaction/GetEmployeeByNumResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.HrEmployees_O))]
        System.IAsyncResult BeginGetEmployeeByNum(string vEmpNum, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrEmployees EndGetEmployeeByNum(System.IAsyncResult result);
        
        /// <summary>
        /// Takes no arguments and returns an ObservableCollection of HrHolyday.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/ListHolydays", ReplyAction="urn:svcSalaryTransaction/ListHolydaysResponse")]
        System.IAsyncResult BeginListHolydays(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrHolyday> EndListHolydays(System.IAsyncResult result);
        
        /// <summary>
        /// Takes a required decimal id and returns one HrVacationWeek.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/FindVacationWeek", ReplyAction="urn:svcSalaryTransaction/FindVacationWeekResponse")]
        System.IAsyncResult BeginFindVacationWeek(decimal vId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.HR.HrVacationWeek EndFindVacationWeek(System.IAsyncResult result);
        
        /// <summary>
        /// Sends PrSalariesTransactions rows in xList, the same element type that
        /// SaveListPrSalariesTransactions sends. The reply is a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/UpdateSalaryAmountByExcel", ReplyAction="urn:svcSalaryTransaction/UpdateSalaryAmountByExcelResponse")]
        System.IAsyncResult BeginUpdateSalaryAmountByExcel(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> xList, System.AsyncCallback callback, object asyncState);
        
        string EndUpdateSalaryAmountByExcel(System.IAsyncResult result);
        
        /// <summary>
        /// Sends HrEmployees objects rather than ids, so each employee is serialized in full into
        /// the request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/UpdateEmp_OT_Percents", ReplyAction="urn:svcSalaryTransaction/UpdateEmp_OT_PercentsResponse")]
        System.IAsyncResult BeginUpdateEmp_OT_Percents(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> vList, System.AsyncCallback callback, object asyncState);
        
        string EndUpdateEmp_OT_Percents(System.IAsyncResult result);
        
        /// <summary>
        /// Takes seven business arguments in this order: month, voucher type id, payment account
        /// id, year, department id, then two bool flags. Swapping the two bools still compiles, so
        /// pass them with care.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/CreateSalaryVoucherDet", ReplyAction="urn:svcSalaryTransaction/CreateSalaryVoucherDetResponse")]
        System.IAsyncResult BeginCreateSalaryVoucherDet(int month, decimal vchrTypeId, decimal paymentAccId, int vYear, decimal vDepId, bool vSummationFlag, bool vCostCenterFlag, System.AsyncCallback callback, object asyncState);
        
        string EndCreateSalaryVoucherDet(System.IAsyncResult result);
        
        /// <summary>
        /// Has the same argument list as CreateSalaryVoucherDet except the department id. The reply
        /// is a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/CreateEmpBankVchr", ReplyAction="urn:svcSalaryTransaction/CreateEmpBankVchrResponse")]
        System.IAsyncResult BeginCreateEmpBankVchr(int month, decimal vchrTypeId, decimal paymentAccId, int vYear, bool vSummationFlag, bool vCostCenterFlag, System.AsyncCallback callback, object asyncState);
        
        string EndCreateEmpBankVchr(System.IAsyncResult result);
        
        /// <summary>
        /// Sends vRepMId and returns a string rather than a bool, so the caller interprets the
        /// text.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/TestIfExistRepMain", ReplyAction="urn:svcSalaryTransaction/TestIfExistRepMainResponse")]
        System.IAsyncResult BeginTestIfExistRepMain(decimal vRepMId, System.AsyncCallback callback, object asyncState);
        
        string EndTestIfExistRepMain(System.IAsyncResult result);
        
        /// <summary>
        /// All inputs are wrapped in one ArgGetSalaryCodesAmountsAndSum object. The type name is
        /// not namespace-qualified, so it resolves through this namespace or an enclosing one.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetSalaryCodesAmountsAndSum", ReplyAction="urn:svcSalaryTransaction/GetSalaryCodesAmountsAndSumResponse")]
        System.IAsyncResult BeginGetSalaryCodesAmountsAndSum(ArgGetSalaryCodesAmountsAndSum vArg, System.AsyncCallback callback, object asyncState);
        
        string EndGetSalaryCodesAmountsAndSum(System.IAsyncResult result);

        /// <summary>
        /// Takes no arguments and returns a collection of ListOfCombo entries.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "urn:svcSalaryTransaction/FillComboes", ReplyAction = "urn:svcSalaryTransaction/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);

        /// <summary>
        /// Replies with an int-keyed dictionary of strings, which the serializer carries as a list
        /// of key and value pairs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "urn:svcSalaryTransaction/GetSalaryMonthCodes", ReplyAction = "urn:svcSalaryTransaction/GetSalaryMonthCodesResponse")]
        System.IAsyncResult BeginGetSalaryMonthCodes(int year, int month, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// The dictionary is rebuilt on the client by adding each pair, so a duplicate key in the
        /// reply makes deserialization fail rather than overwrite an entry.
        /// </summary>
        System.Collections.Generic.Dictionary<int, string> EndGetSalaryMonthCodes(System.IAsyncResult result);

        /// <summary>
        /// The input, vPar1, is a string-to-string dictionary, and the reply is a collection of the
        /// same shape, so both sides agree on keys only by convention.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "urn:svcSalaryTransaction/GetSalaryMonthlyList", ReplyAction = "urn:svcSalaryTransaction/GetSalaryMonthlyListResponse")]
        System.IAsyncResult BeginGetSalaryMonthlyList(System.Collections.Generic.Dictionary<string, string> vPar1, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndGetSalaryMonthlyList(System.IAsyncResult result);

        /// <summary>
        /// vBankId is nullable, while year and month are required. ListOvertimeBanks has an
        /// identical signature.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "urn:svcSalaryTransaction/ListSalaryBanks", ReplyAction = "urn:svcSalaryTransaction/ListSalaryBanksResponse")]
        System.IAsyncResult BeginListSalaryBanks(int vYear, int vMonth, System.Nullable<decimal> vBankId, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndListSalaryBanks(System.IAsyncResult result);

        /// <summary>
        /// Has the same parameters and reply shape as ListSalaryBanks and differs only in its
        /// Action, so calling the wrong one still compiles.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "urn:svcSalaryTransaction/ListOvertimeBanks", ReplyAction = "urn:svcSalaryTransaction/ListOvertimeBanksResponse")]
        System.IAsyncResult BeginListOvertimeBanks(int vYear, int vMonth, System.Nullable<decimal> vBankId, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndListOvertimeBanks(System.IAsyncResult result);

        /// <summary>
        /// dateFrom and dateTo travel as strings. The reply is PrSalariesTransactions, while the
        /// Date1 variant returns PrSalariesTransactions_O.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "urn:svcSalaryTransaction/GetPrSalariesTransactionsByEmpIdDate", ReplyAction = "urn:svcSalaryTransaction/GetPrSalariesTransactionsByEmpIdDateResponse")]
        System.IAsyncResult BeginGetPrSalariesTransactionsByEmpIdDate(System.Nullable<decimal> vEmpId, string dateFrom, string dateTo, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> EndGetPrSalariesTransactionsByEmpIdDate(System.IAsyncResult result);

        /// <summary>
        /// Takes only the nullable employee id, with no dates, and returns
        /// PrSalariesTransactions_O.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetPrSalariesTransactionsByEmpIdDate1", ReplyAction="urn:svcSalaryTransaction/GetPrSalariesTransactionsByEmpIdDate1Response")]
        System.IAsyncResult BeginGetPrSalariesTransactionsByEmpIdDate1(System.Nullable<decimal> vEmpId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalariesTransactions_O> EndGetPrSalariesTransactionsByEmpIdDate1(System.IAsyncResult result);
        
        /// <summary>
        /// Registers PrSalariesTransactions_O as a known type, so an instance of it can be passed
        /// as vPrSalariesTransaction where PrSalariesTransactions is declared.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/SaveSalaryTransaction", ReplyAction="urn:svcSalaryTransaction/SaveSalaryTransactionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.PrSalariesTransactions_O))]
        System.IAsyncResult BeginSaveSalaryTransaction(RENVAREX.Entities.PR.PrSalariesTransactions vPrSalariesTransaction, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns a nullable decimal. Test HasValue before use.
        /// </summary>
        System.Nullable<decimal> EndSaveSalaryTransaction(System.IAsyncResult result);
        
        /// <summary>
        /// Uses the same known type and argument type as SaveSalaryTransaction; only the Action
        /// differs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/UpdatePrSalariesTransaction", ReplyAction="urn:svcSalaryTransaction/UpdatePrSalariesTransactionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.PrSalariesTransactions_O))]
        System.IAsyncResult BeginUpdatePrSalariesTransaction(RENVAREX.Entities.PR.PrSalariesTransactions vPrSalariesTransaction, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndUpdatePrSalariesTransaction(System.IAsyncResult result);
        
        /// <summary>
        /// Both keys are nullable, so either can be sent as null. The Action text must stay exactly
        /// as the service defines it, including its spelling.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetPrSalariesTransactionsByEmpIdSalryCodeId", ReplyAction="urn:svcSalaryTransaction/GetPrSalariesTransactionsByEmpIdSalryCodeIdResponse")]
        System.IAsyncResult BeginGetPrSalariesTransactionsByEmpIdSalryCodeId(System.Nullable<decimal> empId, System.Nullable<decimal> salaryCodeId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> EndGetPrSalariesTransactionsByEmpIdSalryCodeId(System.IAsyncResult result);
        
        /// <summary>
        /// Same argument shape as GetPrSalariesTransactionsByEmpIdDate. Parameter names become
        /// element names in the request body, so renaming empId, dateFrom or dateTo changes the
        /// message the service receives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetPrSalariesTransactionsByEmpIdDate2", ReplyAction="urn:svcSalaryTransaction/GetPrSalariesTransactionsByEmpIdDate2Response")]
        System.IAsyncResult BeginGetPrSalariesTransactionsByEmpIdDate2(System.Nullable<decimal> empId, string dateFrom, string dateTo, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> EndGetPrSalariesTransactionsByEmpIdDate2(System.IAsyncResult result);
        
        /// <summary>
        /// salaryTransId is required, and the reply is a nullable decimal rather than a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/DeleteSalaryTrans", ReplyAction="urn:svcSalaryTransaction/DeleteSalaryTransResponse")]
        System.IAsyncResult BeginDeleteSalaryTrans(decimal salaryTransId, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// A null reply is possible. Test HasValue before reading Value, or the read throws.
        /// </summary>
        System.Nullable<decimal> EndDeleteSalaryTrans(System.IAsyncResult result);
        
        /// <summary>
        /// Takes one required transaction id and returns PrSalaryMonth_O rows.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetPrSalaryMonthsBySalaryTransId", ReplyAction="urn:svcSalaryTransaction/GetPrSalaryMonthsBySalaryTransIdResponse")]
        System.IAsyncResult BeginGetPrSalaryMonthsBySalaryTransId(decimal salaryTransId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryMonth_O> EndGetPrSalaryMonthsBySalaryTransId(System.IAsyncResult result);
        
        /// <summary>
        /// Argument order is empId, salaryMonth, salaryYear: month comes before year, unlike
        /// several operations here that put year first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetPrSalaryMonthsByEmpIdMonthYear", ReplyAction="urn:svcSalaryTransaction/GetPrSalaryMonthsByEmpIdMonthYearResponse")]
        System.IAsyncResult BeginGetPrSalaryMonthsByEmpIdMonthYear(decimal empId, int salaryMonth, int salaryYear, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryMonth_O> EndGetPrSalaryMonthsByEmpIdMonthYear(System.IAsyncResult result);
        
        /// <summary>
        /// Only the employee id is sent. The reply is PrSalaryMonth_O rows.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetPrSalaryMonthsYearsByEmpId", ReplyAction="urn:svcSalaryTransaction/GetPrSalaryMonthsYearsByEmpIdResponse")]
        System.IAsyncResult BeginGetPrSalaryMonthsYearsByEmpId(decimal empId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryMonth_O> EndGetPrSalaryMonthsYearsByEmpId(System.IAsyncResult result);
        
        /// <summary>
        /// Takes five range arguments: a nullable salaryTransId, then begin month and begin year,
        /// then end month and end year, all ints.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetPrSalaryMonthsBySalaryMonthIdMonthYear", ReplyAction="urn:svcSalaryTransaction/GetPrSalaryMonthsBySalaryMonthIdMonthYearResponse")]
        System.IAsyncResult BeginGetPrSalaryMonthsBySalaryMonthIdMonthYear(System.Nullable<decimal> salaryTransId, int beginMonth, int beginYear, int endMonth, int endYear, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryMonth_O> EndGetPrSalaryMonthsBySalaryMonthIdMonthYear(System.IAsyncResult result);
        
        /// <summary>
        /// Takes two employee-number strings, then month, year and a nullable department id. The
        /// operation name keeps the lower-case start that the Begin method has after its prefix,
        /// matching the Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/calculatesalaryWMultiDeps", ReplyAction="urn:svcSalaryTransaction/calculatesalaryWMultiDepsResponse")]
        System.IAsyncResult BegincalculatesalaryWMultiDeps(string vEmpNum1, string vEmpNum2, int salaryMonth, int salaryYear, System.Nullable<decimal> vDepId, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns a bool. A failed call raises its exception here instead of returning false.
        /// </summary>
        bool EndcalculatesalaryWMultiDeps(System.IAsyncResult result);
        
        /// <summary>
        /// Argument order here is department, year, month. The reply is HrEmployees_O rows.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetMinMaxEmpNum", ReplyAction="urn:svcSalaryTransaction/GetMinMaxEmpNumResponse")]
        System.IAsyncResult BeginGetMinMaxEmpNum(decimal vDepId, int salaryYear, int salaryMonth, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> EndGetMinMaxEmpNum(System.IAsyncResult result);
        
        /// <summary>
        /// Same leading arguments as calculatesalaryWMultiDeps plus a required vBranchId.
        /// TestAllEmployees takes exactly this argument list.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/calculateSalary", ReplyAction="urn:svcSalaryTransaction/calculateSalaryResponse")]
        System.IAsyncResult BegincalculateSalary(string vEmpNum1, string vEmpNum2, int salaryMonth, int salaryYear, System.Nullable<decimal> vDepId, decimal vBranchId, System.AsyncCallback callback, object asyncState);
        
        bool EndcalculateSalary(System.IAsyncResult result);
        
        /// <summary>
        /// Takes only month and year, and the operation returns no value.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/calculatesalaryOT", ReplyAction="urn:svcSalaryTransaction/calculatesalaryOTResponse")]
        System.IAsyncResult BegincalculatesalaryOT(int salaryMonth, int salaryYear, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns void but should still be called with the IAsyncResult, because a failed call
        /// raises its exception here.
        /// </summary>
        void EndcalculatesalaryOT(System.IAsyncResult result);
        
        /// <summary>
        /// Same month and year arguments as calculatesalaryOT, but with a boolean reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/calculatesalaryOTOtherDeduct", ReplyAction="urn:svcSalaryTransaction/calculatesalaryOTOtherDeductResponse")]
        System.IAsyncResult BegincalculatesalaryOTOtherDeduct(int salaryMonth, int salaryYear, System.AsyncCallback callback, object asyncState);
        
        bool EndcalculatesalaryOTOtherDeduct(System.IAsyncResult result);
        
        /// <summary>
        /// socialYear is the only argument. The reply is the PrSocialSecurity_O collection type
        /// also returned by GetAllSocialSecurity and GetSocialFromPrevYear.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/UpdateSocialFromEmployees", ReplyAction="urn:svcSalaryTransaction/UpdateSocialFromEmployeesResponse")]
        System.IAsyncResult BeginUpdateSocialFromEmployees(int socialYear, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSocialSecurity_O> EndUpdateSocialFromEmployees(System.IAsyncResult result);
        
        /// <summary>
        /// Takes a required socialId and returns no value.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/DeleteSocialSecurity", ReplyAction="urn:svcSalaryTransaction/DeleteSocialSecurityResponse")]
        System.IAsyncResult BeginDeleteSocialSecurity(decimal socialId, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Void, so calling it only surfaces errors from the delete request.
        /// </summary>
        void EndDeleteSocialSecurity(System.IAsyncResult result);
        
        /// <summary>
        /// Reads PrSocialSecurity_O rows for one year.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetAllSocialSecurity", ReplyAction="urn:svcSalaryTransaction/GetAllSocialSecurityResponse")]
        System.IAsyncResult BeginGetAllSocialSecurity(int socialYear, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSocialSecurity_O> EndGetAllSocialSecurity(System.IAsyncResult result);
        
        /// <summary>
        /// Sends PrSocialSecurity_O rows plus DeletedEntityInfo entries in one request, the same
        /// pairing that SaveEmployee uses. The reply is a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/SaveSocialSecurityList", ReplyAction="urn:svcSalaryTransaction/SaveSocialSecurityListResponse")]
        System.IAsyncResult BeginSaveSocialSecurityList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSocialSecurity_O> prSocialSecurities, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vListDeletedEntities, System.AsyncCallback callback, object asyncState);
        
        string EndSaveSocialSecurityList(System.IAsyncResult result);
        
        /// <summary>
        /// The PrSocialSecurity_O known type lets vPrSocialSecurity be sent as that type even
        /// though the parameter is declared as PrSocialSecurity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/SaveSocialSecurity", ReplyAction="urn:svcSalaryTransaction/SaveSocialSecurityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.PrSocialSecurity_O))]
        System.IAsyncResult BeginSaveSocialSecurity(RENVAREX.Entities.PR.PrSocialSecurity vPrSocialSecurity, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveSocialSecurity(System.IAsyncResult result);
        
        /// <summary>
        /// Takes a nullable employee id and a required year, and returns one PrSocialSecurity_O.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/FindSocialSecurity", ReplyAction="urn:svcSalaryTransaction/FindSocialSecurityResponse")]
        System.IAsyncResult BeginFindSocialSecurity(System.Nullable<decimal> vEmpId, int vYear, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.PrSocialSecurity_O EndFindSocialSecurity(System.IAsyncResult result);
        
        /// <summary>
        /// Takes no arguments and returns PrSalaryStair rows. Get, save and delete operations for
        /// PrSalaryStair, PrSalaryStairD and PrSalaryStairDD follow.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetAllSalaryStair", ReplyAction="urn:svcSalaryTransaction/GetAllSalaryStairResponse")]
        System.IAsyncResult BeginGetAllSalaryStair(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryStair> EndGetAllSalaryStair(System.IAsyncResult result);
        
        /// <summary>
        /// stairId is a required decimal; the reply is PrSalaryStairD rows.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetAllSalaryStairD", ReplyAction="urn:svcSalaryTransaction/GetAllSalaryStairDResponse")]
        System.IAsyncResult BeginGetAllSalaryStairD(decimal stairId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryStairD> EndGetAllSalaryStairD(System.IAsyncResult result);
        
        /// <summary>
        /// Sends one PrSalaryStair and returns a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/SaveSalaryStair", ReplyAction="urn:svcSalaryTransaction/SaveSalaryStairResponse")]
        System.IAsyncResult BeginSaveSalaryStair(RENVAREX.Entities.PR.PrSalaryStair prSalaryStair, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveSalaryStair(System.IAsyncResult result);
        
        /// <summary>
        /// Sends one PrSalaryStairD. Its delete counterpart, DeleteSalaryStairD, takes an id
        /// instead of the entity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/SaveSalaryStairD", ReplyAction="urn:svcSalaryTransaction/SaveSalaryStairDResponse")]
        System.IAsyncResult BeginSaveSalaryStairD(RENVAREX.Entities.PR.PrSalaryStairD prSalaryStairD, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveSalaryStairD(System.IAsyncResult result);
        
        /// <summary>
        /// Deletes are sent by decimal id and reply with a nullable decimal, unlike the stair save
        /// calls, which reply with bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/DeleteSalaryStairD", ReplyAction="urn:svcSalaryTransaction/DeleteSalaryStairDResponse")]
        System.IAsyncResult BeginDeleteSalaryStairD(decimal salaryStairDId, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Check HasValue before reading the reply, because it is nullable.
        /// </summary>
        System.Nullable<decimal> EndDeleteSalaryStairD(System.IAsyncResult result);
        
        /// <summary>
        /// Same id-in, nullable-decimal-out shape as DeleteSalaryStairD.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/DeleteSalaryStair", ReplyAction="urn:svcSalaryTransaction/DeleteSalaryStairResponse")]
        System.IAsyncResult BeginDeleteSalaryStair(decimal salaryStairId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteSalaryStair(System.IAsyncResult result);
        
        /// <summary>
        /// Save and Update for PrSalaryStairDD take the same entity type and both reply with bool;
        /// only the Action tells the service which one is meant.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/SaveSalaryStairDD", ReplyAction="urn:svcSalaryTransaction/SaveSalaryStairDDResponse")]
        System.IAsyncResult BeginSaveSalaryStairDD(RENVAREX.Entities.PR.PrSalaryStairDD prSalaryStairDD, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveSalaryStairDD(System.IAsyncResult result);
        
        /// <summary>
        /// Takes a required id and returns a nullable decimal.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/DeleteSalaryStairDD", ReplyAction="urn:svcSalaryTransaction/DeleteSalaryStairDDResponse")]
        System.IAsyncResult BeginDeleteSalaryStairDD(decimal salaryStairDDId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteSalaryStairDD(System.IAsyncResult result);
        
        /// <summary>
        /// Differs from SaveSalaryStairDD only by its Action and response names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/UpdateSalaryStairDD", ReplyAction="urn:svcSalaryTransaction/UpdateSalaryStairDDResponse")]
        System.IAsyncResult BeginUpdateSalaryStairDD(RENVAREX.Entities.PR.PrSalaryStairDD prSalaryStairDD, System.AsyncCallback callback, object asyncState);
        
        bool EndUpdateSalaryStairDD(System.IAsyncResult result);
        
        /// <summary>
        /// stairDId selects the PrSalaryStairDD rows returned.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetAllSalaryStairDD", ReplyAction="urn:svcSalaryTransaction/GetAllSalaryStairDDResponse")]
        System.IAsyncResult BeginGetAllSalaryStairDD(decimal stairDId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryStairDD> EndGetAllSalaryStairDD(System.IAsyncResult result);
        
        /// <summary>
        /// Takes a required classId and replies with a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/CreateNewStairDD", ReplyAction="urn:svcSalaryTransaction/CreateNewStairDDResponse")]
        System.IAsyncResult BeginCreateNewStairDD(decimal classId, System.AsyncCallback callback, object asyncState);
        
        bool EndCreateNewStairDD(System.IAsyncResult result);
        
        /// <summary>
        /// Looks up by an int number rather than a decimal id, and returns PrStairClasss.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetStairClass", ReplyAction="urn:svcSalaryTransaction/GetStairClassResponse")]
        System.IAsyncResult BeginGetStairClass(int stairClassNum, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.PR.PrStairClasss EndGetStairClass(System.IAsyncResult result);
        
        /// <summary>
        /// Same int-number lookup shape as GetStairClass, returning PrStairDegree.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetStairDegree", ReplyAction="urn:svcSalaryTransaction/GetStairDegreeResponse")]
        System.IAsyncResult BeginGetStairDegree(int stairDegreeNum, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.PR.PrStairDegree EndGetStairDegree(System.IAsyncResult result);
        
        /// <summary>
        /// Arguments match calculateSalary exactly. The reply is a decimal-keyed dictionary of
        /// strings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/TestAllEmployees", ReplyAction="urn:svcSalaryTransaction/TestAllEmployeesResponse")]
        System.IAsyncResult BeginTestAllEmployees(string vEmpNum1, string vEmpNum2, int salaryMonth, int salaryYear, System.Nullable<decimal> vDepId, decimal vBranchId, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The dictionary travels as key and value pairs. A duplicate key in the reply makes client
        /// deserialization fail.
        /// </summary>
        System.Collections.Generic.Dictionary<decimal, string> EndTestAllEmployees(System.IAsyncResult result);
        
        /// <summary>
        /// Takes month and year only, like calculatesalaryOT, and returns the same
        /// decimal-to-string dictionary shape as TestAllEmployees.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/TestAllEmployeesForOT", ReplyAction="urn:svcSalaryTransaction/TestAllEmployeesForOTResponse")]
        System.IAsyncResult BeginTestAllEmployeesForOT(int salaryMonth, int salaryYear, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<decimal, string> EndTestAllEmployeesForOT(System.IAsyncResult result);
        
        /// <summary>
        /// Sends one PrTaxSetting and replies with a nullable decimal.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/SaveTaxSetting", ReplyAction="urn:svcSalaryTransaction/SaveTaxSettingResponse")]
        System.IAsyncResult BeginSaveTaxSetting(RENVAREX.Entities.PR.PrTaxSetting taxSetting, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveTaxSetting(System.IAsyncResult result);
        
        /// <summary>
        /// Sends one PrTaxSalaryAmount and replies with a nullable decimal.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/SaveTaxSalaryAmount", ReplyAction="urn:svcSalaryTransaction/SaveTaxSalaryAmountResponse")]
        System.IAsyncResult BeginSaveTaxSalaryAmount(RENVAREX.Entities.PR.PrTaxSalaryAmount taxSalaryAmount, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveTaxSalaryAmount(System.IAsyncResult result);
        
        /// <summary>
        /// vId is nullable on the request side, so null can be sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/DeleteTaxSalaryAmount", ReplyAction="urn:svcSalaryTransaction/DeleteTaxSalaryAmountResponse")]
        System.IAsyncResult BeginDeleteTaxSalaryAmount(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The reply is a plain decimal, so this method yields a number whenever the call succeeds.
        /// </summary>
        decimal EndDeleteTaxSalaryAmount(System.IAsyncResult result);
        
        /// <summary>
        /// Takes no arguments and returns a PrTaxSetting collection.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetAllTaxSettings", ReplyAction="urn:svcSalaryTransaction/GetAllTaxSettingsResponse")]
        System.IAsyncResult BeginGetAllTaxSettings(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrTaxSetting> EndGetAllTaxSettings(System.IAsyncResult result);
        
        /// <summary>
        /// Takes no arguments and returns a PrTaxSalaryAmount collection.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetAllTaxSalaryAmounts", ReplyAction="urn:svcSalaryTransaction/GetAllTaxSalaryAmountsResponse")]
        System.IAsyncResult BeginGetAllTaxSalaryAmounts(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrTaxSalaryAmount> EndGetAllTaxSalaryAmounts(System.IAsyncResult result);
        
        /// <summary>
        /// Returns PrSalaryCodes_O, unlike GetAllSalaryCodes0 and ListSalaryCodes, which both
        /// return PrSalaryCodes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetAllSalaryCodes", ReplyAction="urn:svcSalaryTransaction/GetAllSalaryCodesResponse")]
        System.IAsyncResult BeginGetAllSalaryCodes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryCodes_O> EndGetAllSalaryCodes(System.IAsyncResult result);
        
        /// <summary>
        /// The PrSalaryCodes_O known type lets salaryCode be sent as that type even though it is
        /// declared as PrSalaryCodes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/SaveSalaryCode", ReplyAction="urn:svcSalaryTransaction/SaveSalaryCodeResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.PrSalaryCodes_O))]
        System.IAsyncResult BeginSaveSalaryCode(RENVAREX.Entities.PR.PrSalaryCodes salaryCode, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveSalaryCode(System.IAsyncResult result);
        
        /// <summary>
        /// Same entity and known type as SaveSalaryCode, plus a nullable department id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/SaveSalaryCodeWithAcc", ReplyAction="urn:svcSalaryTransaction/SaveSalaryCodeWithAccResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.PrSalaryCodes_O))]
        System.IAsyncResult BeginSaveSalaryCodeWithAcc(RENVAREX.Entities.PR.PrSalaryCodes salaryCode, System.Nullable<decimal> vDepId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveSalaryCodeWithAcc(System.IAsyncResult result);

        /// <summary>
        /// Takes a required salaryCodeId. The reply is a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "urn:svcSalaryTransaction/IsSalaryCodeHasTrans", ReplyAction = "urn:svcSalaryTransaction/IsSalaryCodeHasTransResponse")]
        System.IAsyncResult BeginIsSalaryCodeHasTrans(decimal salaryCodeId, System.AsyncCallback callback, object asyncState);

        bool EndIsSalaryCodeHasTrans(System.IAsyncResult result);

        /// <summary>
        /// The PrSalaryVoucherSettings_O known type lets entity be sent as that type.
        /// GetSalaryVoucherSettings replies with the same _O type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/SaveSalaryVoucherSetting", ReplyAction="urn:svcSalaryTransaction/SaveSalaryVoucherSettingResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RENVAREX.Entities.OtherEntities.PrSalaryVoucherSettings_O))]
        System.IAsyncResult BeginSaveSalaryVoucherSetting(RENVAREX.Entities.PR.PrSalaryVoucherSettings entity, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveSalaryVoucherSetting(System.IAsyncResult result);
        
        /// <summary>
        /// Takes no arguments and returns one PrSalaryVoucherSettings_O, not a collection.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetSalaryVoucherSettings", ReplyAction="urn:svcSalaryTransaction/GetSalaryVoucherSettingsResponse")]
        System.IAsyncResult BeginGetSalaryVoucherSettings(System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.PrSalaryVoucherSettings_O EndGetSalaryVoucherSettings(System.IAsyncResult result);
        
        /// <summary>
        /// Unlike CreateSalaryVoucherDet, this takes no year. The arguments are month, voucher type
        /// id, payment account id, department id and the two bool flags.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/CreateSalaryVoucher", ReplyAction="urn:svcSalaryTransaction/CreateSalaryVoucherResponse")]
        System.IAsyncResult BeginCreateSalaryVoucher(int month, decimal vchrTypeId, decimal paymentAccId, decimal vDepId, bool vSummationFlag, bool vCostCenterFlag, System.AsyncCallback callback, object asyncState);
        
        string EndCreateSalaryVoucher(System.IAsyncResult result);
        
        /// <summary>
        /// Takes only month, voucher type id and payment account id, with no department, year or
        /// flags.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/CreateSalaryVoucherCompReq", ReplyAction="urn:svcSalaryTransaction/CreateSalaryVoucherCompReqResponse")]
        System.IAsyncResult BeginCreateSalaryVoucherCompReq(int month, decimal vchrTypeId, decimal paymentAccId, System.AsyncCallback callback, object asyncState);
        
        string EndCreateSalaryVoucherCompReq(System.IAsyncResult result);
        
        /// <summary>
        /// Order is year, month, voucher type id: year comes first, unlike the voucher creation
        /// calls, which start with month.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/IsSalaryVoucherExist", ReplyAction="urn:svcSalaryTransaction/IsSalaryVoucherExistResponse")]
        System.IAsyncResult BeginIsSalaryVoucherExist(int year, int month, decimal vchrTypeId, System.AsyncCallback callback, object asyncState);
        
        bool EndIsSalaryVoucherExist(System.IAsyncResult result);
        
        /// <summary>
        /// Takes year, then month, and replies with a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetCloseMonth", ReplyAction="urn:svcSalaryTransaction/GetCloseMonthResponse")]
        System.IAsyncResult BeginGetCloseMonth(int year, int month, System.AsyncCallback callback, object asyncState);
        
        bool EndGetCloseMonth(System.IAsyncResult result);
        
        /// <summary>
        /// Sends a PrCloseMonth entity. DeleteCloseMonth also takes the entity rather than an id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/SaveCloseMonth", ReplyAction="urn:svcSalaryTransaction/SaveCloseMonthResponse")]
        System.IAsyncResult BeginSaveCloseMonth(RENVAREX.Entities.PR.PrCloseMonth prCloseMonth, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveCloseMonth(System.IAsyncResult result);
        
        /// <summary>
        /// Sends the full PrCloseMonth entity to delete and replies with a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/DeleteCloseMonth", ReplyAction="urn:svcSalaryTransaction/DeleteCloseMonthResponse")]
        System.IAsyncResult BeginDeleteCloseMonth(RENVAREX.Entities.PR.PrCloseMonth vEntity, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteCloseMonth(System.IAsyncResult result);
        
        /// <summary>
        /// Takes no arguments and returns the PrCloseMonth collection.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetAllCloseMonths", ReplyAction="urn:svcSalaryTransaction/GetAllCloseMonthsResponse")]
        System.IAsyncResult BeginGetAllCloseMonths(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrCloseMonth> EndGetAllCloseMonths(System.IAsyncResult result);
        
        /// <summary>
        /// Takes no arguments. The reply is a single string-to-string dictionary, not a collection
        /// of rows.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/GetMinMax", ReplyAction="urn:svcSalaryTransaction/GetMinMaxResponse")]
        System.IAsyncResult BeginGetMinMax(System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.Dictionary<string, string> EndGetMinMax(System.IAsyncResult result);

        /// <summary>
        /// vChkDepFlag is an int rather than a bool, vJobId is required and vDepId is nullable.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "urn:svcSalaryTransaction/AllSalaryMonthRep", ReplyAction = "urn:svcSalaryTransaction/AllSalaryMonthRepResponse")]
        System.IAsyncResult BeginAllSalaryMonthRep(int year, int month, System.Nullable<decimal> vDepId, int vChkDepFlag, decimal vJobId, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryRep> EndAllSalaryMonthRep(System.IAsyncResult result);

        /// <summary>
        /// Takes no inputs and returns a single PrSalaryRep, the element type of
        /// AllSalaryMonthRep's reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/FindSalaryMonth", ReplyAction="urn:svcSalaryTransaction/FindSalaryMonthResponse")]
        System.IAsyncResult BeginFindSalaryMonth(System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.PrSalaryRep EndFindSalaryMonth(System.IAsyncResult result);
        
        /// <summary>
        /// Both dates travel as strings. The reply is PrSalariesTransactions rows.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/ListBasicSalary", ReplyAction="urn:svcSalaryTransaction/ListBasicSalaryResponse")]
        System.IAsyncResult BeginListBasicSalary(string vStartDate, string vEndDate, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> EndListBasicSalary(System.IAsyncResult result);
        
        /// <summary>
        /// Single-entity save of PrOtherAddDeducts_O that replies with a nullable decimal, whereas
        /// the list save replies with a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/SavePrOtherAddDeducts", ReplyAction="urn:svcSalaryTransaction/SavePrOtherAddDeductsResponse")]
        System.IAsyncResult BeginSavePrOtherAddDeducts(RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O entity, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSavePrOtherAddDeducts(System.IAsyncResult result);
        
        /// <summary>
        /// Sends the whole list of PrOtherAddDeducts_O in one request and returns a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/SaveListPrOtherAddDeducts", ReplyAction="urn:svcSalaryTransaction/SaveListPrOtherAddDeductsResponse")]
        System.IAsyncResult BeginSaveListPrOtherAddDeducts(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O> ListOtherAddDeducts, System.AsyncCallback callback, object asyncState);
        
        string EndSaveListPrOtherAddDeducts(System.IAsyncResult result);
        
        /// <summary>
        /// The list delete sends full entities rather than ids, so each element is serialized in
        /// full.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/DeleteListPrOtherAddDeducts", ReplyAction="urn:svcSalaryTransaction/DeleteListPrOtherAddDeductsResponse")]
        System.IAsyncResult BeginDeleteListPrOtherAddDeducts(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O> vList, System.AsyncCallback callback, object asyncState);
        
        string EndDeleteListPrOtherAddDeducts(System.IAsyncResult result);
        
        /// <summary>
        /// The single delete also sends the full entity and replies with a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/DeletePrOtherAddDeducts", ReplyAction="urn:svcSalaryTransaction/DeletePrOtherAddDeductsResponse")]
        System.IAsyncResult BeginDeletePrOtherAddDeducts(RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O vEntity, System.AsyncCallback callback, object asyncState);
        
        string EndDeletePrOtherAddDeducts(System.IAsyncResult result);
        
        /// <summary>
        /// Takes a nullable salary code id and a date range given as two strings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/ListAllPrOtherAddDeducts", ReplyAction="urn:svcSalaryTransaction/ListAllPrOtherAddDeductsResponse")]
        System.IAsyncResult BeginListAllPrOtherAddDeducts(System.Nullable<decimal> vSalaryCodeId, string vDateFrom, string vDateTo, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O> EndListAllPrOtherAddDeducts(System.IAsyncResult result);
        
        /// <summary>
        /// Takes six arguments: two date strings, department and branch ids, free-text vMode and a
        /// bool flag. Rows come back as string dictionaries.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/ListOvertimeRep", ReplyAction="urn:svcSalaryTransaction/ListOvertimeRepResponse")]
        System.IAsyncResult BeginListOvertimeRep(string vFromDate, string vToDate, decimal vDepId, decimal vBranchId, string vMode, bool vChbReceivedFlag, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndListOvertimeRep(System.IAsyncResult result);

        /// <summary>
        /// Same list-plus-id shape as SaveSalaryUpdateSettings, but for PrSalaryCodeTypes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "urn:svcSalaryTransaction/SaveSalaryCodeTypes", ReplyAction = "urn:svcSalaryTransaction/SaveSalaryCodeTypesResponse")]
        System.IAsyncResult BeginSaveSalaryCodeTypes(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeTypes> vList, decimal vId, System.AsyncCallback callback, object asyncState);

        bool EndSaveSalaryCodeTypes(System.IAsyncResult result);

        /// <summary>
        /// Takes a nullable salary code id and returns PrSalaryCodeTypes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "urn:svcSalaryTransaction/ListSalaryCodeTypes", ReplyAction = "urn:svcSalaryTransaction/ListSalaryCodeTypesResponse")]
        System.IAsyncResult BeginListSalaryCodeTypes(System.Nullable<decimal> vSalaryCodeId, System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeTypes> EndListSalaryCodeTypes(System.IAsyncResult result);

        /// <summary>
        /// Parameterless variant of ListSalaryCodeTypes with the same reply type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "urn:svcSalaryTransaction/ListSalaryCodeTypes2", ReplyAction = "urn:svcSalaryTransaction/ListSalaryCodeTypes2Response")]
        System.IAsyncResult BeginListSalaryCodeTypes2(System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeTypes> EndListSalaryCodeTypes2(System.IAsyncResult result);

        /// <summary>
        /// Takes no arguments besides the callback and state.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "urn:svcSalaryTransaction/FindCompanyClaimFlag", ReplyAction = "urn:svcSalaryTransaction/FindCompanyClaimFlagResponse")]
        System.IAsyncResult BeginFindCompanyClaimFlag(System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// The reply is a plain int, so this method returns a number whenever the call succeeds.
        /// </summary>
        int EndFindCompanyClaimFlag(System.IAsyncResult result);

        /// <summary>
        /// Sends a PrSpecialSetting and replies with a nullable decimal.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/SavePrSpecialSetting", ReplyAction="urn:svcSalaryTransaction/SavePrSpecialSettingResponse")]
        System.IAsyncResult BeginSavePrSpecialSetting(RENVAREX.Entities.PR.PrSpecialSetting entity, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSavePrSpecialSetting(System.IAsyncResult result);
        
        /// <summary>
        /// Same parameterless shape and reply type as GetPrSpecialSetting; only the Action differs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/FindPrSpecialSetting", ReplyAction="urn:svcSalaryTransaction/FindPrSpecialSettingResponse")]
        System.IAsyncResult BeginFindPrSpecialSetting(System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.PR.PrSpecialSetting EndFindPrSpecialSetting(System.IAsyncResult result);
        
        /// <summary>
        /// Takes no arguments and returns PrSalaryCodes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/ListSalaryCodes", ReplyAction="urn:svcSalaryTransaction/ListSalaryCodesResponse")]
        System.IAsyncResult BeginListSalaryCodes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodes> EndListSalaryCodes(System.IAsyncResult result);
        
        /// <summary>
        /// Takes a nullable vId and returns PrSalaryCodeAcc rows.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/LoadSalaryCodeAcc", ReplyAction="urn:svcSalaryTransaction/LoadSalaryCodeAccResponse")]
        System.IAsyncResult BeginLoadSalaryCodeAcc(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeAcc> EndLoadSalaryCodeAcc(System.IAsyncResult result);
        
        /// <summary>
        /// Same employee-number pair, month, year and nullable department as
        /// calculatesalaryWMultiDeps, also with a bool reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/DeleteFromSalaryMonth", ReplyAction="urn:svcSalaryTransaction/DeleteFromSalaryMonthResponse")]
        System.IAsyncResult BeginDeleteFromSalaryMonth(string vEmpNum1, string vEmpNum2, int salaryMonth, int salaryYear, System.Nullable<decimal> vDepId, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteFromSalaryMonth(System.IAsyncResult result);
        
        /// <summary>
        /// Looks up an account by a string number and returns the same AccAccounts type as
        /// FindAccountByAccId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/FindAccountByAccNum", ReplyAction="urn:svcSalaryTransaction/FindAccountByAccNumResponse")]
        System.IAsyncResult BeginFindAccountByAccNum(string vAccNum, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.ACC.AccAccounts EndFindAccountByAccNum(System.IAsyncResult result);
        
        /// <summary>
        /// Takes month before year and returns HrEmployees.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/ListEmployeesForYearMonth", ReplyAction="urn:svcSalaryTransaction/ListEmployeesForYearMonthResponse")]
        System.IAsyncResult BeginListEmployeesForYearMonth(int vMonth, int vYear, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> EndListEmployeesForYearMonth(System.IAsyncResult result);
        
        /// <summary>
        /// Takes month before year and returns HrDepartments.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/ListDepartmentsMissed", ReplyAction="urn:svcSalaryTransaction/ListDepartmentsMissedResponse")]
        System.IAsyncResult BeginListDepartmentsMissed(int vMonth, int vYear, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrDepartments> EndListDepartmentsMissed(System.IAsyncResult result);
        
        /// <summary>
        /// Takes month and year. The reply is an int-to-string dictionary, like those of
        /// ListSalaryCodeMissed and ListSalaryDepMissed.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/ListSCIDepMissed", ReplyAction="urn:svcSalaryTransaction/ListSCIDepMissedResponse")]
        System.IAsyncResult BeginListSCIDepMissed(int vMonth, int vYear, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<int, string> EndListSCIDepMissed(System.IAsyncResult result);
        
        /// <summary>
        /// Adds an int vDepFlag after month and year. The reply is an int-to-string dictionary.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/ListSalaryCodeMissed", ReplyAction="urn:svcSalaryTransaction/ListSalaryCodeMissedResponse")]
        System.IAsyncResult BeginListSalaryCodeMissed(int vMonth, int vYear, int vDepFlag, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<int, string> EndListSalaryCodeMissed(System.IAsyncResult result);
        
        /// <summary>
        /// Takes month and year and returns an int-to-string dictionary.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcSalaryTransaction/ListSalaryDepMissed", ReplyAction="urn:svcSalaryTransaction/ListSalaryDepMissedResponse")]
        System.IAsyncResult BeginListSalaryDepMissed(int vMonth, int vYear, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// A duplicate int key in the reply makes client deserialization fail.
        /// </summary>
        System.Collections.Generic.Dictionary<int, string> EndListSalaryDepMissed(System.IAsyncResult result);
    }
}
