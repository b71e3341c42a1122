/*
 * Gives Silverlight callers an event-based asynchronous client for the svcHospital4 service
 * contract, built on WCF's ClientBase<svcHospital4>. Each operation shown follows the same path. A
 * public XxxAsync method packs its arguments into an object array and hands three delegates to
 * ClientBase.InvokeAsync. OnBeginXxx unpacks that array and calls the explicit Begin
 * implementation, which forwards to the channel; OnEndXxx calls the explicit End implementation
 * and wraps the returned string in an array. OnXxxCompleted then raises the public XxxCompleted
 * event on the caller's synchronization context. The delegates are created on the first call and
 * reused after that, and CookieContainer exposes the channel's HTTP cookies only when the binding
 * provides a cookie container manager.
 */
namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System;
    
    
    public partial class svcHospital4Client : System.ServiceModel.ClientBase<svcHospital4>, svcHospital4 {
        
        /// <summary>
        /// Leaves endpoint selection entirely to ClientBase, which takes the binding and address
        /// from the endpoint configured for the svcHospital4 contract in the application's client
        /// configuration.
        /// </summary>
        public svcHospital4Client() {
        }
        
        /// <summary>
        /// Selects a named endpoint element from client configuration; the name must match an
        /// endpoint defined there, and both binding and address are read from that element.
        /// </summary>
        public svcHospital4Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Keeps the binding of the named configuration element but replaces its address with the
        /// given string, which ClientBase turns into an EndpointAddress, so it must be a valid
        /// absolute URI.
        /// </summary>
        public svcHospital4Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Same as the string overload, but the caller supplies a ready-made EndpointAddress
        /// instead of a string to be parsed.
        /// </summary>
        public svcHospital4Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Bypasses configuration: binding and address come wholly from code. If CookieContainer is
        /// to be set later, the binding passed here must contain an
        /// HttpCookieContainerBindingElement.
        /// </summary>
        public svcHospital4Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Lets callers read or replace the cookies sent and received over this client's HTTP
        /// channel, for example to reuse a session cookie across clients. It works only when the
        /// binding carries an HttpCookieContainerBindingElement, and the getter and setter report
        /// its absence differently.
        /// </summary>
        public System.Net.CookieContainer CookieContainer {
            get {
                // GetProperty asks the channel stack for a cookie manager; it yields null when no
                // binding element offers one, which is the case this branch tests.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    // Without a manager the getter answers null rather than throwing, so code
                    // reading this property must allow for a null container.
                    return null;
                }
            }
            set {
                // The manager is looked up again on each set rather than cached, so the result
                // always reflects the current inner channel.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    // The assigned container is used by the manager from then on, so cookies it
                    // holds go out with later calls on this channel and cookies in responses land
                    // in it.
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    // Unlike the getter, the setter throws InvalidOperationException, so a
                    // container assigned to a binding without cookie support is never quietly
                    // ignored; the message names the binding element to add.
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }
        
        /// <summary>
        /// Raised by OnGetMaxOfOrderKeyCompleted when a GetMaxOfOrderKeyAsync call finishes.
        /// Handlers must be attached before the call completes, because with no subscriber at that
        /// moment the result is dropped.
        /// </summary>
        public event System.EventHandler<GetMaxOfOrderKeyCompletedEventArgs> GetMaxOfOrderKeyCompleted;
        
        /// <summary>
        /// Raised by OnGetMaxOfItmNumCompleted once a GetMaxOfItmNumAsync call finishes, carrying
        /// the string result or the error.
        /// </summary>
        public event System.EventHandler<GetMaxOfItmNumCompletedEventArgs> GetMaxOfItmNumCompleted;
        
        /// <summary>
        /// Raised by OnGetItmMainFlagCompleted once a GetItmMainFlagAsync call finishes, carrying
        /// the string result or the error.
        /// </summary>
        public event System.EventHandler<GetItmMainFlagCompletedEventArgs> GetItmMainFlagCompleted;
        
        public event System.EventHandler<MoveFromItmToOtherItmCompletedEventArgs> MoveFromItmToOtherItmCompleted;
        
        public event System.EventHandler<GetItmMovmentNoCompletedEventArgs> GetItmMovmentNoCompleted;
        
        public event System.EventHandler<GetMaxLevelCompletedEventArgs> GetMaxLevelCompleted;
        
        public event System.EventHandler<GetMinMaxLastCompletedEventArgs> GetMinMaxLastCompleted;
        
        public event System.EventHandler<DeleteInsPatientCompletedEventArgs> DeleteInsPatientCompleted;
        
        public event System.EventHandler<CountInsPContCompletedEventArgs> CountInsPContCompleted;
        
        public event System.EventHandler<GetMaxNumInsPatientCompletedEventArgs> GetMaxNumInsPatientCompleted;
        
        public event System.EventHandler<SaveDDailyDoctorCompletedEventArgs> SaveDDailyDoctorCompleted;
        
        public event System.EventHandler<GetAllDHosAccPaymentRepCompletedEventArgs> GetAllDHosAccPaymentRepCompleted;
        
        public event System.EventHandler<SaveDRemittanceDoctorCompletedEventArgs> SaveDRemittanceDoctorCompleted;
        
        public event System.EventHandler<DeleteRemittanceDoctorCompletedEventArgs> DeleteRemittanceDoctorCompleted;
        
        public event System.EventHandler<IsPriceListMDrExistCompletedEventArgs> IsPriceListMDrExistCompleted;
        
        public event System.EventHandler<GetAllPmInvoicesByPIdDrIdCompletedEventArgs> GetAllPmInvoicesByPIdDrIdCompleted;
        
        public event System.EventHandler<GetAllPmInvoicesByInsPIdCompletedEventArgs> GetAllPmInvoicesByInsPIdCompleted;
        
        public event System.EventHandler<CopyAllProcedureToPriceListsCompletedEventArgs> CopyAllProcedureToPriceListsCompleted;
        
        public event System.EventHandler<SetFastGetProcedureDrCompletedEventArgs> SetFastGetProcedureDrCompleted;
        
        public event System.EventHandler<GetFastGetProcedureDrCompletedEventArgs> GetFastGetProcedureDrCompleted;
        
        public event System.EventHandler<CopyAllPriceListsToPriceListsCompletedEventArgs> CopyAllPriceListsToPriceListsCompleted;
        
        public event System.EventHandler<GetMHosCompletedEventArgs> GetMHosCompleted;
        
        public event System.EventHandler<SaveMHosCompletedEventArgs> SaveMHosCompleted;
        
        public event System.EventHandler<GetHospitalByHosNumCompletedEventArgs> GetHospitalByHosNumCompleted;
        
        public event System.EventHandler<SavedFlagClinicEntryInsPaymentCompletedEventArgs> SavedFlagClinicEntryInsPaymentCompleted;
        
        public event System.EventHandler<GetAdmissionByInsNumCompletedEventArgs> GetAdmissionByInsNumCompleted;
        
        public event System.EventHandler<GetDoctorByDrNumCompletedEventArgs> GetDoctorByDrNumCompleted;
        
        public event System.EventHandler<SaveSpecialistCompletedEventArgs> SaveSpecialistCompleted;
        
        public event System.EventHandler<GetSpecialistBySpltIdCompletedEventArgs> GetSpecialistBySpltIdCompleted;
        
        public event System.EventHandler<SaveRoomCompletedEventArgs> SaveRoomCompleted;
        
        public event System.EventHandler<GetRoomByRomIdCompletedEventArgs> GetRoomByRomIdCompleted;
        
        public event System.EventHandler<SaveDiseaseCompletedEventArgs> SaveDiseaseCompleted;
        
        public event System.EventHandler<GetDiseaseByDisNumCompletedEventArgs> GetDiseaseByDisNumCompleted;
        
        public event System.EventHandler<GetDiseaseByDisIdCompletedEventArgs> GetDiseaseByDisIdCompleted;
        
        public event System.EventHandler<SaveBedCompletedEventArgs> SaveBedCompleted;
        
        public event System.EventHandler<GetBedCompletedEventArgs> GetBedCompleted;
        
        public event System.EventHandler<SaveSectionCompletedEventArgs> SaveSectionCompleted;
        
        public event System.EventHandler<GetSectionBysctnIdCompletedEventArgs> GetSectionBysctnIdCompleted;
        
        public event System.EventHandler<ListHosItemCollectionByItmMainIdCompletedEventArgs> ListHosItemCollectionByItmMainIdCompleted;
        
        public event System.EventHandler<SaveItemCollectionCompletedEventArgs> SaveItemCollectionCompleted;
        
        public event System.EventHandler<DeleteHosItemCollectionCompletedEventArgs> DeleteHosItemCollectionCompleted;
        
        public event System.EventHandler<GetHosItemCollectionByIdCompletedEventArgs> GetHosItemCollectionByIdCompleted;
        
        public event System.EventHandler<FindHosItemCollectionByItmIdCompletedEventArgs> FindHosItemCollectionByItmIdCompleted;
        
        public event System.EventHandler<GetPatientByPIdCompletedEventArgs> GetPatientByPIdCompleted;
        
        public event System.EventHandler<GetPatientByPNumCompletedEventArgs> GetPatientByPNumCompleted;
        
        public event System.EventHandler<SavePatientCompletedEventArgs> SavePatientCompleted;
        
        public event System.EventHandler<DeletePatientCompletedEventArgs> DeletePatientCompleted;
        
        public event System.EventHandler<ListPatientDoctoresByPIdCompletedEventArgs> ListPatientDoctoresByPIdCompleted;
        
        public event System.EventHandler<ListAllDrTypesCompletedEventArgs> ListAllDrTypesCompleted;
        
        public event System.EventHandler<ListHosInsContractByPIdCompletedEventArgs> ListHosInsContractByPIdCompleted;
        
        public event System.EventHandler<SaveIHosInsContractCompletedEventArgs> SaveIHosInsContractCompleted;
        
        public event System.EventHandler<DeleteHosInsContractCompletedEventArgs> DeleteHosInsContractCompleted;
        
        public event System.EventHandler<GetHosInsContractByIdCompletedEventArgs> GetHosInsContractByIdCompleted;
        
        public event System.EventHandler<FindInvItemByNumCompletedEventArgs> FindInvItemByNumCompleted;
        
        public event System.EventHandler<FindInvItemByIdCompletedEventArgs> FindInvItemByIdCompleted;
        
        public event System.EventHandler<ListItemsCompletedEventArgs> ListItemsCompleted;
        
        public event System.EventHandler<ListItemsLevel2CompletedEventArgs> ListItemsLevel2Completed;
        
        public event System.EventHandler<ListItemsLevelCompletedEventArgs> ListItemsLevelCompleted;
        
        public event System.EventHandler<FindInvInvoiceByIdCompletedEventArgs> FindInvInvoiceByIdCompleted;
        
        public event System.EventHandler<FindInvInvoiceDByIdCompletedEventArgs> FindInvInvoiceDByIdCompleted;
        
        public event System.EventHandler<ListAllInvUnitsCompletedEventArgs> ListAllInvUnitsCompleted;
        
        public event System.EventHandler<SavePInvoicesCompletedEventArgs> SavePInvoicesCompleted;
        
        public event System.EventHandler<DeleteInvInvoiceCompletedEventArgs> DeleteInvInvoiceCompleted;
        
        public event System.EventHandler<SaveInvInvoicesCompletedEventArgs> SaveInvInvoicesCompleted;
        
        public event System.EventHandler<ListInvInvoicesDByPIdCompletedEventArgs> ListInvInvoicesDByPIdCompleted;
        
        public event System.EventHandler<GetInvoiceDByPIdCompletedEventArgs> GetInvoiceDByPIdCompleted;
        
        public event System.EventHandler<GetInvoicesByPIdCompletedEventArgs> GetInvoicesByPIdCompleted;
        
        public event System.EventHandler<SavePatientInvoiceCompletedEventArgs> SavePatientInvoiceCompleted;
        
        public event System.EventHandler<DeletePatientInvoiceCompletedEventArgs> DeletePatientInvoiceCompleted;
        
        public event System.EventHandler<ListPatientInvoicesCompletedEventArgs> ListPatientInvoicesCompleted;
        
        public event System.EventHandler<FindPatientInvoiceCompletedEventArgs> FindPatientInvoiceCompleted;
        
        public event System.EventHandler<reOrderKeyCompletedEventArgs> reOrderKeyCompleted;
        
        public event System.EventHandler<ListInvItemsCompletedEventArgs> ListInvItemsCompleted;
        
        public event System.EventHandler<ListInvItemsSubCompletedEventArgs> ListInvItemsSubCompleted;
        
        public event System.EventHandler<ListInvItemsStoresQuantityVCompletedEventArgs> ListInvItemsStoresQuantityVCompleted;
        
        public event System.EventHandler<ListInvItemsAccRef_AccountsCompletedEventArgs> ListInvItemsAccRef_AccountsCompleted;
        
        public event System.EventHandler<ListInvItemsUnitsCompletedEventArgs> ListInvItemsUnitsCompleted;
        
        public event System.EventHandler<IsItmNumExistAllCompletedEventArgs> IsItmNumExistAllCompleted;
        
        public event System.EventHandler<SubItemsCountCompletedEventArgs> SubItemsCountCompleted;
        
        public event System.EventHandler<IsItmNumExistMainCompletedEventArgs> IsItmNumExistMainCompleted;
        
        public event System.EventHandler<IsItmNumExistSubCompletedEventArgs> IsItmNumExistSubCompleted;
        
        public event System.EventHandler<GetItmFromItmNumSubCompletedEventArgs> GetItmFromItmNumSubCompleted;
        
        public event System.EventHandler<GetItmFromItmIdCompletedEventArgs> GetItmFromItmIdCompleted;
        
        public event System.EventHandler<GetItmOrderKeyFromItmNumCompletedEventArgs> GetItmOrderKeyFromItmNumCompleted;
        
        public event System.EventHandler<GetItmFromItmNumMainCompletedEventArgs> GetItmFromItmNumMainCompleted;
        
        public event System.EventHandler<GetItmFromItmNumCompletedEventArgs> GetItmFromItmNumCompleted;
        
        public event System.EventHandler<GetItmSubFromItmNumCompletedEventArgs> GetItmSubFromItmNumCompleted;
        
        public event System.EventHandler<GetItmSubFromItmNumOrginalCompletedEventArgs> GetItmSubFromItmNumOrginalCompleted;
        
        public event System.EventHandler<GetItmSubFromBarcodeCompletedEventArgs> GetItmSubFromBarcodeCompleted;
        
        public event System.EventHandler<GetRowOfItmCompletedEventArgs> GetRowOfItmCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetAllPriceListMDrsCompletedEventArgs> GetAllPriceListMDrsCompleted;
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<FillComboes2CompletedEventArgs> FillComboes2Completed;
        
        public event System.EventHandler<GetInsPContByInsPIdAndDrIdCompletedEventArgs> GetInsPContByInsPIdAndDrIdCompleted;
        
        public event System.EventHandler<SaveMDoctorCompletedEventArgs> SaveMDoctorCompleted;
        
        public event System.EventHandler<GetMDoctorCompletedEventArgs> GetMDoctorCompleted;
        
        public event System.EventHandler<SaveMAppointmentCompletedEventArgs> SaveMAppointmentCompleted;
        
        public event System.EventHandler<SaveOneProcedureDrsCompletedEventArgs> SaveOneProcedureDrsCompleted;
        
        public event System.EventHandler<DeleteAppointmentCompletedEventArgs> DeleteAppointmentCompleted;
        
        public event System.EventHandler<GetAllDPaymentCompletedEventArgs> GetAllDPaymentCompleted;
        
        public event System.EventHandler<GetAllDAppointmentMainCompletedEventArgs> GetAllDAppointmentMainCompleted;
        
        public event System.EventHandler<GetSpecialtyDrsByPorcIdCompletedEventArgs> GetSpecialtyDrsByPorcIdCompleted;
        
        public event System.EventHandler<SaveSpecialtyDrCompletedEventArgs> SaveSpecialtyDrCompleted;
        
        public event System.EventHandler<DeleteDoctorCompletedEventArgs> DeleteDoctorCompleted;
        
        public event System.EventHandler<GetSpecialtiesDoctorCompletedEventArgs> GetSpecialtiesDoctorCompleted;
        
        public event System.EventHandler<GetMaxNumCompletedEventArgs> GetMaxNumCompleted;
        
        public event System.EventHandler<GetMaxNumDoctorCompletedEventArgs> GetMaxNumDoctorCompleted;
        
        public event System.EventHandler<GetMaxNumAppointmentCompletedEventArgs> GetMaxNumAppointmentCompleted;
        
        public event System.EventHandler<GetMaxNumPriceListMDrCompletedEventArgs> GetMaxNumPriceListMDrCompleted;
        
        public event System.EventHandler<GetMaxNumWhereCompletedEventArgs> GetMaxNumWhereCompleted;
        
        public event System.EventHandler<GetPriceListProcedureCountCompletedEventArgs> GetPriceListProcedureCountCompleted;
        
        public event System.EventHandler<SaveMDegreeCompletedEventArgs> SaveMDegreeCompleted;
        
        public event System.EventHandler<GetMDegreeCompletedEventArgs> GetMDegreeCompleted;
        
        public event System.EventHandler<GetInsuranceByInsNumCompletedEventArgs> GetInsuranceByInsNumCompleted;
        
        public event System.EventHandler<GetAllInsurancesCompletedEventArgs> GetAllInsurancesCompleted;
        
        public event System.EventHandler<GetMPriceListDataCompletedEventArgs> GetMPriceListDataCompleted;
        
        public event System.EventHandler<GetAllPriceListMsCompletedEventArgs> GetAllPriceListMsCompleted;
        
        public event System.EventHandler<GetPriceListByPrcNumCompletedEventArgs> GetPriceListByPrcNumCompleted;
        
        public event System.EventHandler<GetPriceListByPrcIdCompletedEventArgs> GetPriceListByPrcIdCompleted;
        
        public event System.EventHandler<GetAllDPriceListDataCompletedEventArgs> GetAllDPriceListDataCompleted;
        
        public event System.EventHandler<GetAllDSpetialsPriceListDataCompletedEventArgs> GetAllDSpetialsPriceListDataCompleted;
        
        public event System.EventHandler<GetProceduresPriceListDrCompletedEventArgs> GetProceduresPriceListDrCompleted;
        
        public event System.EventHandler<GetAllDProcedureDataCompletedEventArgs> GetAllDProcedureDataCompleted;
        
        public event System.EventHandler<DeleteAndSaveProcedureDataCompletedEventArgs> DeleteAndSaveProcedureDataCompleted;
        
        public event System.EventHandler<DeleteAndSavePriceListDataCompletedEventArgs> DeleteAndSavePriceListDataCompleted;
        
        public event System.EventHandler<GetProcedureByProcIdCompletedEventArgs> GetProcedureByProcIdCompleted;
        
        public event System.EventHandler<GetProcedureByProcNumCompletedEventArgs> GetProcedureByProcNumCompleted;
        
        public event System.EventHandler<SaveProcedureDrsPriceListDrCompletedEventArgs> SaveProcedureDrsPriceListDrCompleted;
        
        public event System.EventHandler<GetProceduresDoctorCompletedEventArgs> GetProceduresDoctorCompleted;
        
        public event System.EventHandler<GetAllProceduresDrByPIdCompletedEventArgs> GetAllProceduresDrByPIdCompleted;
        
        public event System.EventHandler<GetAllProceduresDoctorCompletedEventArgs> GetAllProceduresDoctorCompleted;
        
        public event System.EventHandler<ProcedureDrDeleteCompletedEventArgs> ProcedureDrDeleteCompleted;
        
        public event System.EventHandler<SaveDPriceListDrCompletedEventArgs> SaveDPriceListDrCompleted;
        
        public event System.EventHandler<SavePriceListDrsCompletedEventArgs> SavePriceListDrsCompleted;
        
        public event System.EventHandler<GetPriceListDrByPrcNumCompletedEventArgs> GetPriceListDrByPrcNumCompleted;
        
        public event System.EventHandler<GetPriceListDrByProcIdAndLstMdrIdCompletedEventArgs> GetPriceListDrByProcIdAndLstMdrIdCompleted;
        
        public event System.EventHandler<GetPriceListDrByPrcIdCompletedEventArgs> GetPriceListDrByPrcIdCompleted;
        
        public event System.EventHandler<GetAllDPriceListDrCompletedEventArgs> GetAllDPriceListDrCompleted;
        
        public event System.EventHandler<GetAllDPriceListDrsDoctorCompletedEventArgs> GetAllDPriceListDrsDoctorCompleted;
        
        public event System.EventHandler<DeletePriceListDrCompletedEventArgs> DeletePriceListDrCompleted;
        
        public event System.EventHandler<DeletePriceListMdrCompletedEventArgs> DeletePriceListMdrCompleted;
        
        public event System.EventHandler<DeletePriceListMdrByIdCompletedEventArgs> DeletePriceListMdrByIdCompleted;
        
        public event System.EventHandler<SavePriceListMDrCompletedEventArgs> SavePriceListMDrCompleted;
        
        public event System.EventHandler<GetPriceListMDrBylstNumCompletedEventArgs> GetPriceListMDrBylstNumCompleted;
        
        public event System.EventHandler<GetMPriceListDrCompletedEventArgs> GetMPriceListDrCompleted;
        
        public event System.EventHandler<GetPriceListMDoctorCompletedEventArgs> GetPriceListMDoctorCompleted;
        
        public event System.EventHandler<GetMPriceListMCompletedEventArgs> GetMPriceListMCompleted;
        
        public event System.EventHandler<SaveMPriceListMCompletedEventArgs> SaveMPriceListMCompleted;
        
        public event System.EventHandler<GetMaxNumPriceListMCompletedEventArgs> GetMaxNumPriceListMCompleted;
        
        public event System.EventHandler<SaveDPriceListCompletedEventArgs> SaveDPriceListCompleted;
        
        public event System.EventHandler<DeletePriceListCompletedEventArgs> DeletePriceListCompleted;
        
        public event System.EventHandler<GetMPaymentCompletedEventArgs> GetMPaymentCompleted;
        
        public event System.EventHandler<SaveDPaymentCompletedEventArgs> SaveDPaymentCompleted;
        
        public event System.EventHandler<SaveMPaymentCompletedEventArgs> SaveMPaymentCompleted;
        
        public event System.EventHandler<DeletePaymentCompletedEventArgs> DeletePaymentCompleted;
        
        public event System.EventHandler<GetSummationPaymentCompletedEventArgs> GetSummationPaymentCompleted;
        
        public event System.EventHandler<GetMaxNumPaymentCompletedEventArgs> GetMaxNumPaymentCompleted;
        
        public event System.EventHandler<GetDInvoiceCompletedEventArgs> GetDInvoiceCompleted;
        
        public event System.EventHandler<GetMInvoiceCompletedEventArgs> GetMInvoiceCompleted;
        
        public event System.EventHandler<GetInvoicePDrContCompletedEventArgs> GetInvoicePDrContCompleted;
        
        public event System.EventHandler<GetInvoiceDoctorPointPriceCompletedEventArgs> GetInvoiceDoctorPointPriceCompleted;
        
        public event System.EventHandler<SaveMInvoiceCompletedEventArgs> SaveMInvoiceCompleted;
        
        public event System.EventHandler<SaveDInvoiceCompletedEventArgs> SaveDInvoiceCompleted;
        
        public event System.EventHandler<DeleteInvoiceCompletedEventArgs> DeleteInvoiceCompleted;
        
        public event System.EventHandler<CountInvoicePDrContCompletedEventArgs> CountInvoicePDrContCompleted;
        
        public event System.EventHandler<SavedFlagInvoiceCompletedEventArgs> SavedFlagInvoiceCompleted;
        
        public event System.EventHandler<GetInvoiceInvPayExistenceCompletedEventArgs> GetInvoiceInvPayExistenceCompleted;
        
        public event System.EventHandler<GetMaxNumInvoiceCompletedEventArgs> GetMaxNumInvoiceCompleted;
        
        public event System.EventHandler<GetMInsuranceCompletedEventArgs> GetMInsuranceCompleted;
        
        public event System.EventHandler<SaveMInsuranceCompletedEventArgs> SaveMInsuranceCompleted;
        
        public event System.EventHandler<GetMaxNumInsuranceCompletedEventArgs> GetMaxNumInsuranceCompleted;
        
        public event System.EventHandler<GetAllDInsPatientCompletedEventArgs> GetAllDInsPatientCompleted;
        
        public event System.EventHandler<SaveDInsPatientCompletedEventArgs> SaveDInsPatientCompleted;
        
        public event System.EventHandler<SaveMInsPatientCompletedEventArgs> SaveMInsPatientCompleted;
        
        public event System.EventHandler<GetMInsPatientCompletedEventArgs> GetMInsPatientCompleted;
        
        /// <summary>
        /// OpenCompleted and CloseCompleted use the framework's plain AsyncCompletedEventArgs,
        /// which carries Error, Cancelled and UserState but no result value, since opening or
        /// closing a channel returns nothing.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        /// <summary>
        /// Explicit interface implementation marked Advanced for editors. It is reachable only
        /// through a svcHospital4 reference, which is how OnBeginGetMaxOfOrderKey calls it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetMaxOfOrderKey(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState) {
            // Forwards directly to the channel proxy. The callback and asyncState are the ones
            // ClientBase.InvokeAsync passes in, so ClientBase is told when the call ends and can
            // run the End step.
            return base.Channel.BeginGetMaxOfOrderKey(vItmMainId, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call. Faults and
        /// communication errors surface as exceptions here; under InvokeAsync they are caught and
        /// reach the Completed event's Error instead of the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcHospital4.EndGetMaxOfOrderKey(System.IAsyncResult result) {
            return base.Channel.EndGetMaxOfOrderKey(result);
        }
        
        /// <summary>
        /// Fits ClientBase.BeginOperationDelegate: InvokeAsync passes in the argument array built
        /// by GetMaxOfOrderKeyAsync together with its own callback and state.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxOfOrderKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must match the slot used when the array was built. A null vItmMainId boxes
            // to null and unboxes back to a null decimal?, so a missing id arrives intact; a boxed
            // 5m comes back as 5m.
            System.Nullable<decimal> vItmMainId = ((System.Nullable<decimal>)(inValues[0]));
            // The cast to the interface is needed because the Begin method is an explicit
            // implementation and cannot be called on this class directly.
            return ((svcHospital4)(this)).BeginGetMaxOfOrderKey(vItmMainId, callback, asyncState);
        }
        
        /// <summary>
        /// Fits ClientBase.EndOperationDelegate. The returned array becomes Results on the
        /// InvokeAsyncCompletedEventArgs that ClientBase later passes to
        /// OnGetMaxOfOrderKeyCompleted.
        /// </summary>
        private object[] OnEndGetMaxOfOrderKey(System.IAsyncResult result) {
            string retVal = ((svcHospital4)(this)).EndGetMaxOfOrderKey(result);
            // The single string result sits at index 0; a returned "12", for example, gives
            // Results = { "12" }.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Fits SendOrPostCallback. InvokeAsync posts it to the synchronization context captured
        /// when GetMaxOfOrderKeyAsync was called, so a call started on the Silverlight UI thread
        /// completes there and handlers can update controls directly.
        /// </summary>
        private void OnGetMaxOfOrderKeyCompleted(object state) {
            // With no handler attached, the cast and the new event args are skipped and the
            // outcome of the call is discarded.
            if ((this.GetMaxOfOrderKeyCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase builds for this call.
                // It holds the array from OnEndGetMaxOfOrderKey, or has Error set when the End
                // step threw.
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are handed unchanged to the typed event
                // args that subscribers receive.
                this.GetMaxOfOrderKeyCompleted(this, new GetMaxOfOrderKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload for callers that don't need to tell calls apart: userState is null, so handlers
        /// see null as UserState.
        /// </summary>
        public void GetMaxOfOrderKeyAsync(System.Nullable<decimal> vItmMainId) {
            this.GetMaxOfOrderKeyAsync(vItmMainId, null);
        }
        
        /// <summary>
        /// Returns at once; the result arrives only through GetMaxOfOrderKeyCompleted. userState
        /// comes back as the event's UserState, which lets a caller with several calls in flight
        /// match each completion to its request.
        /// </summary>
        public void GetMaxOfOrderKeyAsync(System.Nullable<decimal> vItmMainId, object userState) {
            // Each of the three delegates is created on the first call and reused after that, so
            // repeated calls allocate no new delegates; the three null checks are independent of
            // each other.
            if ((this.onBeginGetMaxOfOrderKeyDelegate == null)) {
                this.onBeginGetMaxOfOrderKeyDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetMaxOfOrderKey);
            }
            if ((this.onEndGetMaxOfOrderKeyDelegate == null)) {
                this.onEndGetMaxOfOrderKeyDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetMaxOfOrderKey);
            }
            if ((this.onGetMaxOfOrderKeyCompletedDelegate == null)) {
                this.onGetMaxOfOrderKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxOfOrderKeyCompleted);
            }
            // The order of the argument array here must match the indices read in
            // OnBeginGetMaxOfOrderKey, and the end and completion delegates must belong to the
            // same operation.
            base.InvokeAsync(this.onBeginGetMaxOfOrderKeyDelegate, new object[] {
                        vItmMainId}, this.onEndGetMaxOfOrderKeyDelegate, this.onGetMaxOfOrderKeyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same forwarding pattern as BeginGetMaxOfOrderKey: one nullable decimal argument, with
        /// callback and state supplied by InvokeAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetMaxOfItmNum(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxOfItmNum(vItmMainId, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginGetMaxOfItmNum; exceptions thrown here reach GetMaxOfItmNumCompleted as
        /// Error when the call was started through GetMaxOfItmNumAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcHospital4.EndGetMaxOfItmNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxOfItmNum(result);
        }
        
        /// <summary>
        /// Receives the one-slot array built in GetMaxOfItmNumAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxOfItmNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null id unboxes to a null decimal? here, just as in OnBeginGetMaxOfOrderKey.
            System.Nullable<decimal> vItmMainId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetMaxOfItmNum(vItmMainId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result at index 0 of the array that becomes the completion's Results.
        /// </summary>
        private object[] OnEndGetMaxOfItmNum(System.IAsyncResult result) {
            string retVal = ((svcHospital4)(this)).EndGetMaxOfItmNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the synchronization context captured at the GetMaxOfItmNumAsync call, and raises
        /// nothing when no handler is attached.
        /// </summary>
        private void OnGetMaxOfItmNumCompleted(object state) {
            if ((this.GetMaxOfItmNumCompleted != null)) {
                // state is ClientBase's InvokeAsyncCompletedEventArgs for this call; its Results
                // come from OnEndGetMaxOfItmNum unless Error is set.
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxOfItmNumCompleted(this, new GetMaxOfItmNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void GetMaxOfItmNumAsync(System.Nullable<decimal> vItmMainId) {
            this.GetMaxOfItmNumAsync(vItmMainId, null);
        }
        
        /// <summary>
        /// Returns without waiting; the outcome arrives only through GetMaxOfItmNumCompleted.
        /// </summary>
        public void GetMaxOfItmNumAsync(System.Nullable<decimal> vItmMainId, object userState) {
            // Delegates are created once per client instance and kept for later calls.
            if ((this.onBeginGetMaxOfItmNumDelegate == null)) {
                this.onBeginGetMaxOfItmNumDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetMaxOfItmNum);
            }
            if ((this.onEndGetMaxOfItmNumDelegate == null)) {
                this.onEndGetMaxOfItmNumDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetMaxOfItmNum);
            }
            if ((this.onGetMaxOfItmNumCompletedDelegate == null)) {
                this.onGetMaxOfItmNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxOfItmNumCompleted);
            }
            // The single-slot array matches index 0 in OnBeginGetMaxOfItmNum.
            base.InvokeAsync(this.onBeginGetMaxOfItmNumDelegate, new object[] {
                        vItmMainId}, this.onEndGetMaxOfItmNumDelegate, this.onGetMaxOfItmNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the two operations above, this one takes a second argument, a non-nullable int,
        /// so the argument array has two slots.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetItmMainFlag(System.Nullable<decimal> vItmMainId, int vItmType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmMainFlag(vItmMainId, vItmType, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginGetItmMainFlag; any fault thrown here is passed to
        /// GetItmMainFlagCompleted as Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcHospital4.EndGetItmMainFlag(System.IAsyncResult result) {
            return base.Channel.EndGetItmMainFlag(result);
        }
        
        /// <summary>
        /// Receives the two-slot array built in GetItmMainFlagAsync: index 0 is the nullable id and
        /// index 1 the item type.
        /// </summary>
        private System.IAsyncResult OnBeginGetItmMainFlag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // If the slots were swapped, unboxing a boxed int as decimal? would throw
            // InvalidCastException, so the order here and in GetItmMainFlagAsync must stay in
            // step.
            System.Nullable<decimal> vItmMainId = ((System.Nullable<decimal>)(inValues[0]));
            // Unboxing to int needs exactly a boxed int. A null or any other boxed type would
            // throw, but GetItmMainFlagAsync always stores the int parameter here.
            int vItmType = ((int)(inValues[1]));
            return ((svcHospital4)(this)).BeginGetItmMainFlag(vItmMainId, vItmType, callback, asyncState);
        }
        
        /// <summary>
        /// The string result goes at index 0 of the array passed on as Results.
        /// </summary>
        private object[] OnEndGetItmMainFlag(System.IAsyncResult result) {
            string retVal = ((svcHospital4)(this)).EndGetItmMainFlag(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted back to the calling context by InvokeAsync; without subscribers the result is
        /// dropped.
        /// </summary>
        private void OnGetItmMainFlagCompleted(object state) {
            if ((this.GetItmMainFlagCompleted != null)) {
                // state holds the Results from OnEndGetItmMainFlag, or Error when the End step
                // failed.
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetItmMainFlagCompleted(this, new GetItmMainFlagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState; both arguments pass through unchanged.
        /// </summary>
        public void GetItmMainFlagAsync(System.Nullable<decimal> vItmMainId, int vItmType) {
            this.GetItmMainFlagAsync(vItmMainId, vItmType, null);
        }
        
        /// <summary>
        /// Returns at once; handlers attached to GetItmMainFlagCompleted receive the result
        /// together with this userState.
        /// </summary>
        public void GetItmMainFlagAsync(System.Nullable<decimal> vItmMainId, int vItmType, object userState) {
            // Same lazy, reusable delegate setup as the other operations, kept in this operation's
            // own fields.
            if ((this.onBeginGetItmMainFlagDelegate == null)) {
                this.onBeginGetItmMainFlagDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetItmMainFlag);
            }
            if ((this.onEndGetItmMainFlagDelegate == null)) {
                this.onEndGetItmMainFlagDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetItmMainFlag);
            }
            if ((this.onGetItmMainFlagCompletedDelegate == null)) {
                this.onGetItmMainFlagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmMainFlagCompleted);
            }
            // vItmMainId goes at index 0 and vItmType at index 1, the order OnBeginGetItmMainFlag
            // expects.
            base.InvokeAsync(this.onBeginGetItmMainFlagDelegate, new object[] {
                        vItmMainId, vItmType}, this.onEndGetItmMainFlagDelegate, this.onGetItmMainFlagCompletedDelegate, userState);
        }
    }
}
