namespace RENVAREX.Silverlight.HosHospitalService4 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="HosHospitalService4.svcHospital4")]
    public interface svcHospital4 {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetItmOrderKeyFromItmNum", ReplyAction="urn:svcHospital4/GetItmOrderKeyFromItmNumResponse")]
        System.IAsyncResult BeginGetItmOrderKeyFromItmNum(string vItmNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<GetOrderKey> EndGetItmOrderKeyFromItmNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetItmFromItmNumMain", ReplyAction="urn:svcHospital4/GetItmFromItmNumMainResponse")]
        System.IAsyncResult BeginGetItmFromItmNumMain(string vItmNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmFromItmNumMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetItmFromItmNum", ReplyAction="urn:svcHospital4/GetItmFromItmNumResponse")]
        System.IAsyncResult BeginGetItmFromItmNum(string vItmNum, int vItmType, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmFromItmNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetItmSubFromItmNum", ReplyAction="urn:svcHospital4/GetItmSubFromItmNumResponse")]
        System.IAsyncResult BeginGetItmSubFromItmNum(string vItmNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmSubFromItmNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetItmSubFromItmNumOrginal", ReplyAction="urn:svcHospital4/GetItmSubFromItmNumOrginalResponse")]
        System.IAsyncResult BeginGetItmSubFromItmNumOrginal(string vItmNumOrginal, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmSubFromItmNumOrginal(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetItmSubFromBarcode", ReplyAction="urn:svcHospital4/GetItmSubFromBarcodeResponse")]
        System.IAsyncResult BeginGetItmSubFromBarcode(string vBarcode, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmSubFromBarcode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetRowOfItm", ReplyAction="urn:svcHospital4/GetRowOfItmResponse")]
        System.IAsyncResult BeginGetRowOfItm(System.Nullable<decimal> vItmId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetRowOfItm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/Save", ReplyAction="urn:svcHospital4/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.INV.InvItems vInvItemsRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits> vInvItemsUnitsRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsAccRef> vInvItemsAccRefRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/Delete", ReplyAction="urn:svcHospital4/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Nullable<decimal> vItmId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetAllPriceListMDrs", ReplyAction="urn:svcHospital4/GetAllPriceListMDrsResponse")]
        System.IAsyncResult BeginGetAllPriceListMDrs(decimal vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<HosPriceListMDrs> EndGetAllPriceListMDrs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/FillComboes", ReplyAction="urn:svcHospital4/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/FillComboes2", ReplyAction="urn:svcHospital4/FillComboes2Response")]
        System.IAsyncResult BeginFillComboes2(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetInsPContByInsPIdAndDrId", ReplyAction="urn:svcHospital4/GetInsPContByInsPIdAndDrIdResponse")]
        System.IAsyncResult BeginGetInsPContByInsPIdAndDrId(System.Nullable<decimal> vDrId, System.Nullable<decimal> vInsPId, decimal vInsNum, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        HosInsPatientContract EndGetInsPContByInsPIdAndDrId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveMDoctor", ReplyAction="urn:svcHospital4/SaveMDoctorResponse")]
        System.IAsyncResult BeginSaveMDoctor(HosDoctors vDoctor, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveMDoctor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetMDoctor", ReplyAction="urn:svcHospital4/GetMDoctorResponse")]
        System.IAsyncResult BeginGetMDoctor(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        HosDoctors EndGetMDoctor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveMAppointment", ReplyAction="urn:svcHospital4/SaveMAppointmentResponse")]
        System.IAsyncResult BeginSaveMAppointment(HosAppointments vHosAppointments, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveMAppointment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveOneProcedureDrs", ReplyAction="urn:svcHospital4/SaveOneProcedureDrsResponse")]
        System.IAsyncResult BeginSaveOneProcedureDrs(HosProcedureDrs vProcedureDrs, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveOneProcedureDrs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/DeleteAppointment", ReplyAction="urn:svcHospital4/DeleteAppointmentResponse")]
        System.IAsyncResult BeginDeleteAppointment(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteAppointment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetAllDPayment", ReplyAction="urn:svcHospital4/GetAllDPaymentResponse")]
        System.IAsyncResult BeginGetAllDPayment(System.Nullable<decimal> vPayMId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<HosPayment> EndGetAllDPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetAllDAppointmentMain", ReplyAction="urn:svcHospital4/GetAllDAppointmentMainResponse")]
        System.IAsyncResult BeginGetAllDAppointmentMain(string vAppDate, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<HosAppointments> EndGetAllDAppointmentMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetSpecialtyDrsByPorcId", ReplyAction="urn:svcHospital4/GetSpecialtyDrsByPorcIdResponse")]
        System.IAsyncResult BeginGetSpecialtyDrsByPorcId(System.Nullable<decimal> vPorcId, System.AsyncCallback callback, object asyncState);
        
        HosSpecialtyDrs EndGetSpecialtyDrsByPorcId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveSpecialtyDr", ReplyAction="urn:svcHospital4/SaveSpecialtyDrResponse")]
        System.IAsyncResult BeginSaveSpecialtyDr(HosSpecialtyDrs vSpecialtyDr, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveSpecialtyDr(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/DeleteDoctor", ReplyAction="urn:svcHospital4/DeleteDoctorResponse")]
        System.IAsyncResult BeginDeleteDoctor(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteDoctor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetSpecialtiesDoctor", ReplyAction="urn:svcHospital4/GetSpecialtiesDoctorResponse")]
        System.IAsyncResult BeginGetSpecialtiesDoctor(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<HosSpecialtyDrs> EndGetSpecialtiesDoctor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetMaxNum", ReplyAction="urn:svcHospital4/GetMaxNumResponse")]
        System.IAsyncResult BeginGetMaxNum(string tableName, string key, System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetMaxNumDoctor", ReplyAction="urn:svcHospital4/GetMaxNumDoctorResponse")]
        System.IAsyncResult BeginGetMaxNumDoctor(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxNumDoctor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetMaxNumAppointment", ReplyAction="urn:svcHospital4/GetMaxNumAppointmentResponse")]
        System.IAsyncResult BeginGetMaxNumAppointment(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxNumAppointment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetMaxNumPriceListMDr", ReplyAction="urn:svcHospital4/GetMaxNumPriceListMDrResponse")]
        System.IAsyncResult BeginGetMaxNumPriceListMDr(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxNumPriceListMDr(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetMaxNumWhere", ReplyAction="urn:svcHospital4/GetMaxNumWhereResponse")]
        System.IAsyncResult BeginGetMaxNumWhere(string tableName, string key, string whereStatement, System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxNumWhere(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetPriceListProcedureCount", ReplyAction="urn:svcHospital4/GetPriceListProcedureCountResponse")]
        System.IAsyncResult BeginGetPriceListProcedureCount(System.Nullable<decimal> vProcId, System.Nullable<decimal> vSpltID, System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        int EndGetPriceListProcedureCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveMDegree", ReplyAction="urn:svcHospital4/SaveMDegreeResponse")]
        System.IAsyncResult BeginSaveMDegree(RENVAREX.Silverlight.HosHospitalService4.HosDegrees degree, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveMDegree(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetMDegree", ReplyAction="urn:svcHospital4/GetMDegreeResponse")]
        System.IAsyncResult BeginGetMDegree(System.Nullable<decimal> vDegId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Silverlight.HosHospitalService4.HosDegrees EndGetMDegree(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetInsuranceByInsNum", ReplyAction="urn:svcHospital4/GetInsuranceByInsNumResponse")]
        System.IAsyncResult BeginGetInsuranceByInsNum(int insNum, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Silverlight.HosHospitalService4.HosInsurances EndGetInsuranceByInsNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetAllInsurances", ReplyAction="urn:svcHospital4/GetAllInsurancesResponse")]
        System.IAsyncResult BeginGetAllInsurances(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosInsurances> EndGetAllInsurances(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetMPriceListData", ReplyAction="urn:svcHospital4/GetMPriceListDataResponse")]
        System.IAsyncResult BeginGetMPriceListData(System.Nullable<decimal> vLstId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Silverlight.HosHospitalService4.HosPriceListM EndGetMPriceListData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetAllPriceListMs", ReplyAction="urn:svcHospital4/GetAllPriceListMsResponse")]
        System.IAsyncResult BeginGetAllPriceListMs(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceListM> EndGetAllPriceListMs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetPriceListByPrcNum", ReplyAction="urn:svcHospital4/GetPriceListByPrcNumResponse")]
        System.IAsyncResult BeginGetPriceListByPrcNum(int prcNum, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Silverlight.HosHospitalService4.HosPriceLists EndGetPriceListByPrcNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetPriceListByPrcId", ReplyAction="urn:svcHospital4/GetPriceListByPrcIdResponse")]
        System.IAsyncResult BeginGetPriceListByPrcId(decimal prcId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Silverlight.HosHospitalService4.HosPriceLists EndGetPriceListByPrcId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetAllDPriceListData", ReplyAction="urn:svcHospital4/GetAllDPriceListDataResponse")]
        System.IAsyncResult BeginGetAllDPriceListData(System.Nullable<decimal> vLstId, System.Nullable<decimal> vProcMainId, System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceLists> EndGetAllDPriceListData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetAllDSpetialsPriceListData", ReplyAction="urn:svcHospital4/GetAllDSpetialsPriceListDataResponse")]
        System.IAsyncResult BeginGetAllDSpetialsPriceListData(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs> EndGetAllDSpetialsPriceListData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetProceduresPriceListDr", ReplyAction="urn:svcHospital4/GetProceduresPriceListDrResponse")]
        System.IAsyncResult BeginGetProceduresPriceListDr(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs> EndGetProceduresPriceListDr(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetAllDProcedureData", ReplyAction="urn:svcHospital4/GetAllDProcedureDataResponse")]
        System.IAsyncResult BeginGetAllDProcedureData(System.Nullable<decimal> vProcMainId, System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedures> EndGetAllDProcedureData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/DeleteAndSaveProcedureData", ReplyAction="urn:svcHospital4/DeleteAndSaveProcedureDataResponse")]
        System.IAsyncResult BeginDeleteAndSaveProcedureData(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vObsSavedEntitiesInfo, System.Nullable<decimal> vSpltDrId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteAndSaveProcedureData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/DeleteAndSavePriceListData", ReplyAction="urn:svcHospital4/DeleteAndSavePriceListDataResponse")]
        System.IAsyncResult BeginDeleteAndSavePriceListData(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceListDrs> vObsSavedEntitiesInfo, System.Nullable<decimal> vLstId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteAndSavePriceListData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetProcedureByProcId", ReplyAction="urn:svcHospital4/GetProcedureByProcIdResponse")]
        System.IAsyncResult BeginGetProcedureByProcId(System.Nullable<decimal> vProcId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Silverlight.HosHospitalService4.HosProcedures EndGetProcedureByProcId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetProcedureByProcNum", ReplyAction="urn:svcHospital4/GetProcedureByProcNumResponse")]
        System.IAsyncResult BeginGetProcedureByProcNum(string vProcNum, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Silverlight.HosHospitalService4.HosProcedures EndGetProcedureByProcNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveProcedureDrsPriceListDr", ReplyAction="urn:svcHospital4/SaveProcedureDrsPriceListDrResponse")]
        System.IAsyncResult BeginSaveProcedureDrsPriceListDr(RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs vProcedureDrs, System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveProcedureDrsPriceListDr(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetProceduresDoctor", ReplyAction="urn:svcHospital4/GetProceduresDoctorResponse")]
        System.IAsyncResult BeginGetProceduresDoctor(System.Nullable<decimal> SpltDrId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<HosProcedureDrs> EndGetProceduresDoctor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetAllProceduresDrByPId", ReplyAction="urn:svcHospital4/GetAllProceduresDrByPIdResponse")]
        System.IAsyncResult BeginGetAllProceduresDrByPId(decimal vPId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<HosProcedureDrs> EndGetAllProceduresDrByPId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetAllProceduresDoctor", ReplyAction="urn:svcHospital4/GetAllProceduresDoctorResponse")]
        System.IAsyncResult BeginGetAllProceduresDoctor(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<HosProcedureDrs> EndGetAllProceduresDoctor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/ProcedureDrDelete", ReplyAction="urn:svcHospital4/ProcedureDrDeleteResponse")]
        System.IAsyncResult BeginProcedureDrDelete(System.Nullable<decimal> vProcId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndProcedureDrDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveDPriceListDr", ReplyAction="urn:svcHospital4/SaveDPriceListDrResponse")]
        System.IAsyncResult BeginSaveDPriceListDr(HosPriceListDrs vPriceListDrs, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDPriceListDr(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SavePriceListDrs", ReplyAction="urn:svcHospital4/SavePriceListDrsResponse")]
        System.IAsyncResult BeginSavePriceListDrs(System.Collections.ObjectModel.ObservableCollection<HosPriceListDrs> vPriceListDrs, System.AsyncCallback callback, object asyncState);
        
        decimal EndSavePriceListDrs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetPriceListDrByPrcNum", ReplyAction="urn:svcHospital4/GetPriceListDrByPrcNumResponse")]
        System.IAsyncResult BeginGetPriceListDrByPrcNum(int prcNum, System.AsyncCallback callback, object asyncState);
        
        HosPriceListDrs EndGetPriceListDrByPrcNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetPriceListDrByProcIdAndLstMdrId", ReplyAction="urn:svcHospital4/GetPriceListDrByProcIdAndLstMdrIdResponse")]
        System.IAsyncResult BeginGetPriceListDrByProcIdAndLstMdrId(System.Nullable<decimal> vProcId, System.Nullable<decimal> vLstMdrId, System.AsyncCallback callback, object asyncState);
        
        HosPriceListDrs EndGetPriceListDrByProcIdAndLstMdrId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetPriceListDrByPrcId", ReplyAction="urn:svcHospital4/GetPriceListDrByPrcIdResponse")]
        System.IAsyncResult BeginGetPriceListDrByPrcId(decimal prcId, System.AsyncCallback callback, object asyncState);
        
        HosPriceListDrs EndGetPriceListDrByPrcId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetAllDPriceListDr", ReplyAction="urn:svcHospital4/GetAllDPriceListDrResponse")]
        System.IAsyncResult BeginGetAllDPriceListDr(System.Nullable<decimal> vLstMDrId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<HosPriceListDrs> EndGetAllDPriceListDr(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetAllDPriceListDrsDoctor", ReplyAction="urn:svcHospital4/GetAllDPriceListDrsDoctorResponse")]
        System.IAsyncResult BeginGetAllDPriceListDrsDoctor(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<HosPriceListDrs> EndGetAllDPriceListDrsDoctor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/DeletePriceListDr", ReplyAction="urn:svcHospital4/DeletePriceListDrResponse")]
        System.IAsyncResult BeginDeletePriceListDr(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeletePriceListDr(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/DeletePriceListMdr", ReplyAction="urn:svcHospital4/DeletePriceListMdrResponse")]
        System.IAsyncResult BeginDeletePriceListMdr(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeletePriceListMdr(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/DeletePriceListMdrById", ReplyAction="urn:svcHospital4/DeletePriceListMdrByIdResponse")]
        System.IAsyncResult BeginDeletePriceListMdrById(System.Nullable<decimal> vLstMdrId, System.AsyncCallback callback, object asyncState);
        
        decimal EndDeletePriceListMdrById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SavePriceListMDr", ReplyAction="urn:svcHospital4/SavePriceListMDrResponse")]
        System.IAsyncResult BeginSavePriceListMDr(HosPriceListMDrs vPriceListMDr, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSavePriceListMDr(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetPriceListMDrBylstNum", ReplyAction="urn:svcHospital4/GetPriceListMDrBylstNumResponse")]
        System.IAsyncResult BeginGetPriceListMDrBylstNum(int lstNum, System.AsyncCallback callback, object asyncState);
        
        HosPriceListMDrs EndGetPriceListMDrBylstNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetMPriceListDr", ReplyAction="urn:svcHospital4/GetMPriceListDrResponse")]
        System.IAsyncResult BeginGetMPriceListDr(System.Nullable<decimal> vLstMdrId, System.AsyncCallback callback, object asyncState);
        
        HosPriceListMDrs EndGetMPriceListDr(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetPriceListMDoctor", ReplyAction="urn:svcHospital4/GetPriceListMDoctorResponse")]
        System.IAsyncResult BeginGetPriceListMDoctor(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<HosPriceListMDrs> EndGetPriceListMDoctor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetMPriceListM", ReplyAction="urn:svcHospital4/GetMPriceListMResponse")]
        System.IAsyncResult BeginGetMPriceListM(System.Nullable<decimal> _LstId, System.AsyncCallback callback, object asyncState);
        
        HosPriceListM EndGetMPriceListM(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveMPriceListM", ReplyAction="urn:svcHospital4/SaveMPriceListMResponse")]
        System.IAsyncResult BeginSaveMPriceListM(HosPriceListM vHosPriceListM, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveMPriceListM(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetMaxNumPriceListM", ReplyAction="urn:svcHospital4/GetMaxNumPriceListMResponse")]
        System.IAsyncResult BeginGetMaxNumPriceListM(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxNumPriceListM(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveDPriceList", ReplyAction="urn:svcHospital4/SaveDPriceListResponse")]
        System.IAsyncResult BeginSaveDPriceList(HosPriceLists priceList, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDPriceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/DeletePriceList", ReplyAction="urn:svcHospital4/DeletePriceListResponse")]
        System.IAsyncResult BeginDeletePriceList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeletePriceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetMPayment", ReplyAction="urn:svcHospital4/GetMPaymentResponse")]
        System.IAsyncResult BeginGetMPayment(System.Nullable<decimal> vPayMId, System.AsyncCallback callback, object asyncState);
        
        HosPaymentMain EndGetMPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveDPayment", ReplyAction="urn:svcHospital4/SaveDPaymentResponse")]
        System.IAsyncResult BeginSaveDPayment(HosPayment vHosPayment, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveMPayment", ReplyAction="urn:svcHospital4/SaveMPaymentResponse")]
        System.IAsyncResult BeginSaveMPayment(HosPaymentMain vHosPaymentMain, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveMPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/DeletePayment", ReplyAction="urn:svcHospital4/DeletePaymentResponse")]
        System.IAsyncResult BeginDeletePayment(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.Nullable<int> vPayMType, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeletePayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetSummationPayment", ReplyAction="urn:svcHospital4/GetSummationPaymentResponse")]
        System.IAsyncResult BeginGetSummationPayment(System.Nullable<decimal> vPayMId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetSummationPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetMaxNumPayment", ReplyAction="urn:svcHospital4/GetMaxNumPaymentResponse")]
        System.IAsyncResult BeginGetMaxNumPayment(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxNumPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetDInvoice", ReplyAction="urn:svcHospital4/GetDInvoiceResponse")]
        System.IAsyncResult BeginGetDInvoice(System.Nullable<decimal> vPinvId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<HosPinvoices> EndGetDInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetMInvoice", ReplyAction="urn:svcHospital4/GetMInvoiceResponse")]
        System.IAsyncResult BeginGetMInvoice(System.Nullable<decimal> vPInvmId, System.AsyncCallback callback, object asyncState);
        
        HosPmInvoices EndGetMInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetInvoicePDrCont", ReplyAction="urn:svcHospital4/GetInvoicePDrContResponse")]
        System.IAsyncResult BeginGetInvoicePDrCont(System.Nullable<decimal> vInsId, System.Nullable<decimal> vInsPId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetInvoicePDrCont(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetInvoiceDoctorPointPrice", ReplyAction="urn:svcHospital4/GetInvoiceDoctorPointPriceResponse")]
        System.IAsyncResult BeginGetInvoiceDoctorPointPrice(System.AsyncCallback callback, object asyncState);
        
        System.Nullable<double> EndGetInvoiceDoctorPointPrice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveMInvoice", ReplyAction="urn:svcHospital4/SaveMInvoiceResponse")]
        System.IAsyncResult BeginSaveMInvoice(HosPmInvoices vHosPmInvoices, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveMInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveDInvoice", ReplyAction="urn:svcHospital4/SaveDInvoiceResponse")]
        System.IAsyncResult BeginSaveDInvoice(HosPinvoices vHosPinvoices, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/DeleteInvoice", ReplyAction="urn:svcHospital4/DeleteInvoiceResponse")]
        System.IAsyncResult BeginDeleteInvoice(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/CountInvoicePDrCont", ReplyAction="urn:svcHospital4/CountInvoicePDrContResponse")]
        System.IAsyncResult BeginCountInvoicePDrCont(System.Nullable<decimal> vInsPId, System.Nullable<decimal> vInsId, string vPinvmDate, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndCountInvoicePDrCont(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SavedFlagInvoice", ReplyAction="urn:svcHospital4/SavedFlagInvoiceResponse")]
        System.IAsyncResult BeginSavedFlagInvoice(System.Nullable<decimal> vPinvmId, int vPinvmSavedFlag, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSavedFlagInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetInvoiceInvPayExistence", ReplyAction="urn:svcHospital4/GetInvoiceInvPayExistenceResponse")]
        System.IAsyncResult BeginGetInvoiceInvPayExistence(System.Nullable<decimal> vPInvmId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndGetInvoiceInvPayExistence(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetMaxNumInvoice", ReplyAction="urn:svcHospital4/GetMaxNumInvoiceResponse")]
        System.IAsyncResult BeginGetMaxNumInvoice(System.Nullable<int> vPInvmType, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetMaxNumInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetMInsurance", ReplyAction="urn:svcHospital4/GetMInsuranceResponse")]
        System.IAsyncResult BeginGetMInsurance(decimal vInsId, System.AsyncCallback callback, object asyncState);
        
        HosInsurances EndGetMInsurance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveMInsurance", ReplyAction="urn:svcHospital4/SaveMInsuranceResponse")]
        System.IAsyncResult BeginSaveMInsurance(HosInsurances vHosInsurances, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveMInsurance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetMaxNumInsurance", ReplyAction="urn:svcHospital4/GetMaxNumInsuranceResponse")]
        System.IAsyncResult BeginGetMaxNumInsurance(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxNumInsurance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetAllDInsPatient", ReplyAction="urn:svcHospital4/GetAllDInsPatientResponse")]
        System.IAsyncResult BeginGetAllDInsPatient(System.Nullable<decimal> vInsPId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<HosInsPatientContract> EndGetAllDInsPatient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveDInsPatient", ReplyAction="urn:svcHospital4/SaveDInsPatientResponse")]
        System.IAsyncResult BeginSaveDInsPatient(HosInsPatientContract vHosInsPatientContract, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDInsPatient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveMInsPatient", ReplyAction="urn:svcHospital4/SaveMInsPatientResponse")]
        System.IAsyncResult BeginSaveMInsPatient(HosInsPatient InsPatient, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveMInsPatient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetMInsPatient", ReplyAction="urn:svcHospital4/GetMInsPatientResponse")]
        System.IAsyncResult BeginGetMInsPatient(System.Nullable<decimal> vInsPId, System.AsyncCallback callback, object asyncState);
        
        HosInsPatient EndGetMInsPatient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetMaxOfOrderKey", ReplyAction="urn:svcHospital4/GetMaxOfOrderKeyResponse")]
        System.IAsyncResult BeginGetMaxOfOrderKey(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxOfOrderKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetMaxOfItmNum", ReplyAction="urn:svcHospital4/GetMaxOfItmNumResponse")]
        System.IAsyncResult BeginGetMaxOfItmNum(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxOfItmNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetItmMainFlag", ReplyAction="urn:svcHospital4/GetItmMainFlagResponse")]
        System.IAsyncResult BeginGetItmMainFlag(System.Nullable<decimal> vItmMainId, int vItmType, System.AsyncCallback callback, object asyncState);
        
        string EndGetItmMainFlag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/MoveFromItmToOtherItm", ReplyAction="urn:svcHospital4/MoveFromItmToOtherItmResponse")]
        System.IAsyncResult BeginMoveFromItmToOtherItm(decimal vItmIdFrom, decimal vItmIdTo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndMoveFromItmToOtherItm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetItmMovmentNo", ReplyAction="urn:svcHospital4/GetItmMovmentNoResponse")]
        System.IAsyncResult BeginGetItmMovmentNo(System.Nullable<decimal> vItmId, string vDate, System.AsyncCallback callback, object asyncState);
        
        int EndGetItmMovmentNo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetMaxLevel", ReplyAction="urn:svcHospital4/GetMaxLevelResponse")]
        System.IAsyncResult BeginGetMaxLevel(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxLevel(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetMinMaxLast", ReplyAction="urn:svcHospital4/GetMinMaxLastResponse")]
        System.IAsyncResult BeginGetMinMaxLast(decimal vItmId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndGetMinMaxLast(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/DeleteInsPatient", ReplyAction="urn:svcHospital4/DeleteInsPatientResponse")]
        System.IAsyncResult BeginDeleteInsPatient(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteInsPatient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/CountInsPCont", ReplyAction="urn:svcHospital4/CountInsPContResponse")]
        System.IAsyncResult BeginCountInsPCont(System.Nullable<decimal> vInsPContId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndCountInsPCont(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetMaxNumInsPatient", ReplyAction="urn:svcHospital4/GetMaxNumInsPatientResponse")]
        System.IAsyncResult BeginGetMaxNumInsPatient(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxNumInsPatient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveDDailyDoctor", ReplyAction="urn:svcHospital4/SaveDDailyDoctorResponse")]
        System.IAsyncResult BeginSaveDDailyDoctor(string vDayDrDate, System.Nullable<decimal> vDrId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDDailyDoctor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetAllDHosAccPaymentRep", ReplyAction="urn:svcHospital4/GetAllDHosAccPaymentRepResponse")]
        System.IAsyncResult BeginGetAllDHosAccPaymentRep(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HosAccPaymentRep_Custom> EndGetAllDHosAccPaymentRep(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveDRemittanceDoctor", ReplyAction="urn:svcHospital4/SaveDRemittanceDoctorResponse")]
        System.IAsyncResult BeginSaveDRemittanceDoctor(HosRemittanceDoctor vHosRemittanceDoctor, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDRemittanceDoctor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/DeleteRemittanceDoctor", ReplyAction="urn:svcHospital4/DeleteRemittanceDoctorResponse")]
        System.IAsyncResult BeginDeleteRemittanceDoctor(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteRemittanceDoctor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/IsPriceListMDrExist", ReplyAction="urn:svcHospital4/IsPriceListMDrExistResponse")]
        System.IAsyncResult BeginIsPriceListMDrExist(RENVAREX.Silverlight.HosHospitalService4.HosPriceListMDrs priceListMDr, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndIsPriceListMDrExist(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetAllPmInvoicesByPIdDrId", ReplyAction="urn:svcHospital4/GetAllPmInvoicesByPIdDrIdResponse")]
        System.IAsyncResult BeginGetAllPmInvoicesByPIdDrId(System.Nullable<decimal> vInsPId, System.Nullable<decimal> vDrId, int vPinnmType, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPmInvoices> EndGetAllPmInvoicesByPIdDrId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetAllPmInvoicesByInsPId", ReplyAction="urn:svcHospital4/GetAllPmInvoicesByInsPIdResponse")]
        System.IAsyncResult BeginGetAllPmInvoicesByInsPId(System.Nullable<decimal> vInsPId, System.Nullable<decimal> vDrId, int vPinnmType, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPmInvoices> EndGetAllPmInvoicesByInsPId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/CopyAllProcedureToPriceLists", ReplyAction="urn:svcHospital4/CopyAllProcedureToPriceListsResponse")]
        System.IAsyncResult BeginCopyAllProcedureToPriceLists(System.Nullable<decimal> vLstId, string vSQL, System.AsyncCallback callback, object asyncState);
        
        decimal EndCopyAllProcedureToPriceLists(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SetFastGetProcedureDr", ReplyAction="urn:svcHospital4/SetFastGetProcedureDrResponse")]
        System.IAsyncResult BeginSetFastGetProcedureDr(System.Nullable<decimal> vProcDrId, System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        decimal EndSetFastGetProcedureDr(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetFastGetProcedureDr", ReplyAction="urn:svcHospital4/GetFastGetProcedureDrResponse")]
        System.IAsyncResult BeginGetFastGetProcedureDr(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs EndGetFastGetProcedureDr(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/CopyAllPriceListsToPriceLists", ReplyAction="urn:svcHospital4/CopyAllPriceListsToPriceListsResponse")]
        System.IAsyncResult BeginCopyAllPriceListsToPriceLists(System.Nullable<decimal> vLstIdSource, System.Nullable<decimal> vLstIdDistination, string vSQL, System.AsyncCallback callback, object asyncState);
        
        decimal EndCopyAllPriceListsToPriceLists(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetMHos", ReplyAction="urn:svcHospital4/GetMHosResponse")]
        System.IAsyncResult BeginGetMHos(decimal vHosId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Silverlight.HosHospitalService4.HosHospitals EndGetMHos(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveMHos", ReplyAction="urn:svcHospital4/SaveMHosResponse")]
        System.IAsyncResult BeginSaveMHos(HosHospitals vHosHospitals, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveMHos(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetHospitalByHosNum", ReplyAction="urn:svcHospital4/GetHospitalByHosNumResponse")]
        System.IAsyncResult BeginGetHospitalByHosNum(int hosNum, System.AsyncCallback callback, object asyncState);
        
        HosHospitals EndGetHospitalByHosNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SavedFlagClinicEntryInsPayment", ReplyAction="urn:svcHospital4/SavedFlagClinicEntryInsPaymentResponse")]
        System.IAsyncResult BeginSavedFlagClinicEntryInsPayment(System.Nullable<decimal> vPayMId, int vPayMSavedFlag, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSavedFlagClinicEntryInsPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetAdmissionByInsNum", ReplyAction="urn:svcHospital4/GetAdmissionByInsNumResponse")]
        System.IAsyncResult BeginGetAdmissionByInsNum(int admNum, System.AsyncCallback callback, object asyncState);
        
        HosAdmissionTypes EndGetAdmissionByInsNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetDoctorByDrNum", ReplyAction="urn:svcHospital4/GetDoctorByDrNumResponse")]
        System.IAsyncResult BeginGetDoctorByDrNum(int drNum, System.AsyncCallback callback, object asyncState);
        
        HosDoctors EndGetDoctorByDrNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveSpecialist", ReplyAction="urn:svcHospital4/SaveSpecialistResponse")]
        System.IAsyncResult BeginSaveSpecialist(HosSpecialties specialist, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveSpecialist(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetSpecialistBySpltId", ReplyAction="urn:svcHospital4/GetSpecialistBySpltIdResponse")]
        System.IAsyncResult BeginGetSpecialistBySpltId(decimal spltId, System.AsyncCallback callback, object asyncState);
        
        HosSpecialties EndGetSpecialistBySpltId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveRoom", ReplyAction="urn:svcHospital4/SaveRoomResponse")]
        System.IAsyncResult BeginSaveRoom(HosRooms room, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveRoom(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetRoomByRomId", ReplyAction="urn:svcHospital4/GetRoomByRomIdResponse")]
        System.IAsyncResult BeginGetRoomByRomId(decimal romId, System.AsyncCallback callback, object asyncState);
        
        HosRooms EndGetRoomByRomId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveDisease", ReplyAction="urn:svcHospital4/SaveDiseaseResponse")]
        System.IAsyncResult BeginSaveDisease(HosDiseases disease, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveDisease(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetDiseaseByDisNum", ReplyAction="urn:svcHospital4/GetDiseaseByDisNumResponse")]
        System.IAsyncResult BeginGetDiseaseByDisNum(int disNum, System.AsyncCallback callback, object asyncState);
        
        HosDiseases EndGetDiseaseByDisNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetPatientByPId", ReplyAction="urn:svcHospital4/GetPatientByPIdResponse")]
        System.IAsyncResult BeginGetPatientByPId(decimal pId, System.AsyncCallback callback, object asyncState);
        
        HosPatients EndGetPatientByPId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetPatientByPNum", ReplyAction="urn:svcHospital4/GetPatientByPNumResponse")]
        System.IAsyncResult BeginGetPatientByPNum(string pNum, System.AsyncCallback callback, object asyncState);
        
        HosPatients EndGetPatientByPNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SavePatient", ReplyAction="urn:svcHospital4/SavePatientResponse")]
        System.IAsyncResult BeginSavePatient(HosPatients patient, System.Collections.ObjectModel.ObservableCollection<HosPatientDoctores> lstPatientDoctores, HosInsContract insContract, System.AsyncCallback callback, object asyncState);
        
        string EndSavePatient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/DeletePatient", ReplyAction="urn:svcHospital4/DeletePatientResponse")]
        System.IAsyncResult BeginDeletePatient(decimal id, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeletePatient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/ListPatientDoctoresByPId", ReplyAction="urn:svcHospital4/ListPatientDoctoresByPIdResponse")]
        System.IAsyncResult BeginListPatientDoctoresByPId(decimal id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<HosPatientDoctores> EndListPatientDoctoresByPId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/ListAllDrTypes", ReplyAction="urn:svcHospital4/ListAllDrTypesResponse")]
        System.IAsyncResult BeginListAllDrTypes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<HosDrTypes> EndListAllDrTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/ListHosInsContractByPId", ReplyAction="urn:svcHospital4/ListHosInsContractByPIdResponse")]
        System.IAsyncResult BeginListHosInsContractByPId(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<HosInsContract> EndListHosInsContractByPId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveIHosInsContract", ReplyAction="urn:svcHospital4/SaveIHosInsContractResponse")]
        System.IAsyncResult BeginSaveIHosInsContract(HosInsContract entity, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveIHosInsContract(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/DeleteHosInsContract", ReplyAction="urn:svcHospital4/DeleteHosInsContractResponse")]
        System.IAsyncResult BeginDeleteHosInsContract(decimal id, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteHosInsContract(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetHosInsContractById", ReplyAction="urn:svcHospital4/GetHosInsContractByIdResponse")]
        System.IAsyncResult BeginGetHosInsContractById(decimal id, System.AsyncCallback callback, object asyncState);
        
        HosInsContract EndGetHosInsContractById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/FindInvItemByNum", ReplyAction="urn:svcHospital4/FindInvItemByNumResponse")]
        System.IAsyncResult BeginFindInvItemByNum(string itmNum, int itmType, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits EndFindInvItemByNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/FindInvItemById", ReplyAction="urn:svcHospital4/FindInvItemByIdResponse")]
        System.IAsyncResult BeginFindInvItemById(decimal id, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits EndFindInvItemById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/ListItems", ReplyAction="urn:svcHospital4/ListItemsResponse")]
        System.IAsyncResult BeginListItems(int vItmType, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndListItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/ListItemsLevel2", ReplyAction="urn:svcHospital4/ListItemsLevel2Response")]
        System.IAsyncResult BeginListItemsLevel2(int vLevel, int vItmType, decimal vItmMainId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits> EndListItemsLevel2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/ListItemsLevel", ReplyAction="urn:svcHospital4/ListItemsLevelResponse")]
        System.IAsyncResult BeginListItemsLevel(int vLevel, int vItmType, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndListItemsLevel(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/FindInvInvoiceById", ReplyAction="urn:svcHospital4/FindInvInvoiceByIdResponse")]
        System.IAsyncResult BeginFindInvInvoiceById(decimal id, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.INV.InvInvoices EndFindInvInvoiceById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/FindInvInvoiceDById", ReplyAction="urn:svcHospital4/FindInvInvoiceDByIdResponse")]
        System.IAsyncResult BeginFindInvInvoiceDById(decimal id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> EndFindInvInvoiceDById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/ListAllInvUnits", ReplyAction="urn:svcHospital4/ListAllInvUnitsResponse")]
        System.IAsyncResult BeginListAllInvUnits(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvUnits> EndListAllInvUnits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SavePInvoices", ReplyAction="urn:svcHospital4/SavePInvoicesResponse")]
        System.IAsyncResult BeginSavePInvoices(RENVAREX.Entities.INV.InvInvoices invoice, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList1, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList2, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList3, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList4, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList5, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList8, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs> vProcedureDrs, System.AsyncCallback callback, object asyncState);
        
        bool EndSavePInvoices(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/DeleteInvInvoice", ReplyAction="urn:svcHospital4/DeleteInvInvoiceResponse")]
        System.IAsyncResult BeginDeleteInvInvoice(RENVAREX.Entities.INV.InvInvoices invoice, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteInvInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveInvInvoices", ReplyAction="urn:svcHospital4/SaveInvInvoicesResponse")]
        System.IAsyncResult BeginSaveInvInvoices(RENVAREX.Entities.INV.InvInvoices invoice, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> vInvoiceDList, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.INV.InvInvoices EndSaveInvInvoices(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/ListInvInvoicesDByPId", ReplyAction="urn:svcHospital4/ListInvInvoicesDByPIdResponse")]
        System.IAsyncResult BeginListInvInvoicesDByPId(System.Nullable<decimal> id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> EndListInvInvoicesDByPId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetInvoiceDByPId", ReplyAction="urn:svcHospital4/GetInvoiceDByPIdResponse")]
        System.IAsyncResult BeginGetInvoiceDByPId(decimal pId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> EndGetInvoiceDByPId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetInvoicesByPId", ReplyAction="urn:svcHospital4/GetInvoicesByPIdResponse")]
        System.IAsyncResult BeginGetInvoicesByPId(decimal pId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoices> EndGetInvoicesByPId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SavePatientInvoice", ReplyAction="urn:svcHospital4/SavePatientInvoiceResponse")]
        System.IAsyncResult BeginSavePatientInvoice(RENVAREX.Silverlight.HosHospitalService4.HosPatientInvoice vPatientInvoice, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPatientInvoiceD> list, System.AsyncCallback callback, object asyncState);
        
        bool EndSavePatientInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/DeletePatientInvoice", ReplyAction="urn:svcHospital4/DeletePatientInvoiceResponse")]
        System.IAsyncResult BeginDeletePatientInvoice(System.Nullable<decimal> vPId, System.AsyncCallback callback, object asyncState);
        
        bool EndDeletePatientInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/ListPatientInvoices", ReplyAction="urn:svcHospital4/ListPatientInvoicesResponse")]
        System.IAsyncResult BeginListPatientInvoices(System.Nullable<decimal> vPId, bool colect, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPatientInvoiceD> EndListPatientInvoices(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/FindPatientInvoice", ReplyAction="urn:svcHospital4/FindPatientInvoiceResponse")]
        System.IAsyncResult BeginFindPatientInvoice(System.Nullable<decimal> vPId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Silverlight.HosHospitalService4.HosPatientInvoice EndFindPatientInvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/reOrderKey", ReplyAction="urn:svcHospital4/reOrderKeyResponse")]
        System.IAsyncResult BeginreOrderKey(System.AsyncCallback callback, object asyncState);
        
        int EndreOrderKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/ListInvItems", ReplyAction="urn:svcHospital4/ListInvItemsResponse")]
        System.IAsyncResult BeginListInvItems(decimal ListInvItems, int vItmType, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndListInvItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/ListInvItemsSub", ReplyAction="urn:svcHospital4/ListInvItemsSubResponse")]
        System.IAsyncResult BeginListInvItemsSub(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndListInvItemsSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/ListInvItemsStoresQuantityV", ReplyAction="urn:svcHospital4/ListInvItemsStoresQuantityVResponse")]
        System.IAsyncResult BeginListInvItemsStoresQuantityV(decimal vItm_Id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> EndListInvItemsStoresQuantityV(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/ListInvItemsAccRef_Accounts", ReplyAction="urn:svcHospital4/ListInvItemsAccRef_AccountsResponse")]
        System.IAsyncResult BeginListInvItemsAccRef_Accounts(decimal vItm_Id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsAccRef_Accounts> EndListInvItemsAccRef_Accounts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/ListInvItemsUnits", ReplyAction="urn:svcHospital4/ListInvItemsUnitsResponse")]
        System.IAsyncResult BeginListInvItemsUnits(decimal vItm_Id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits> EndListInvItemsUnits(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/IsItmNumExistAll", ReplyAction="urn:svcHospital4/IsItmNumExistAllResponse")]
        System.IAsyncResult BeginIsItmNumExistAll(string vItmNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsItmNumExistAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SubItemsCount", ReplyAction="urn:svcHospital4/SubItemsCountResponse")]
        System.IAsyncResult BeginSubItemsCount(decimal vItmMainID, System.AsyncCallback callback, object asyncState);
        
        int EndSubItemsCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/IsItmNumExistMain", ReplyAction="urn:svcHospital4/IsItmNumExistMainResponse")]
        System.IAsyncResult BeginIsItmNumExistMain(string vItmNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsItmNumExistMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/IsItmNumExistSub", ReplyAction="urn:svcHospital4/IsItmNumExistSubResponse")]
        System.IAsyncResult BeginIsItmNumExistSub(string vItmNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsItmNumExistSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetItmFromItmNumSub", ReplyAction="urn:svcHospital4/GetItmFromItmNumSubResponse")]
        System.IAsyncResult BeginGetItmFromItmNumSub(string vItmNum, int vItmType, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmFromItmNumSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetItmFromItmId", ReplyAction="urn:svcHospital4/GetItmFromItmIdResponse")]
        System.IAsyncResult BeginGetItmFromItmId(System.Nullable<decimal> vItmId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmFromItmId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetDiseaseByDisId", ReplyAction="urn:svcHospital4/GetDiseaseByDisIdResponse")]
        System.IAsyncResult BeginGetDiseaseByDisId(decimal disId, System.AsyncCallback callback, object asyncState);
        
        HosDiseases EndGetDiseaseByDisId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveBed", ReplyAction="urn:svcHospital4/SaveBedResponse")]
        System.IAsyncResult BeginSaveBed(HosBeds vBed, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveBed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetBed", ReplyAction="urn:svcHospital4/GetBedResponse")]
        System.IAsyncResult BeginGetBed(decimal vBedId, System.AsyncCallback callback, object asyncState);
        
        HosBeds EndGetBed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveSection", ReplyAction="urn:svcHospital4/SaveSectionResponse")]
        System.IAsyncResult BeginSaveSection(HosSections section, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveSection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetSectionBysctnId", ReplyAction="urn:svcHospital4/GetSectionBysctnIdResponse")]
        System.IAsyncResult BeginGetSectionBysctnId(decimal sctnId, System.AsyncCallback callback, object asyncState);
        
        HosSections EndGetSectionBysctnId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/ListHosItemCollectionByItmMainId", ReplyAction="urn:svcHospital4/ListHosItemCollectionByItmMainIdResponse")]
        System.IAsyncResult BeginListHosItemCollectionByItmMainId(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<HosItemCollection> EndListHosItemCollectionByItmMainId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/SaveItemCollection", ReplyAction="urn:svcHospital4/SaveItemCollectionResponse")]
        System.IAsyncResult BeginSaveItemCollection(HosItemCollection entity, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveItemCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/DeleteHosItemCollection", ReplyAction="urn:svcHospital4/DeleteHosItemCollectionResponse")]
        System.IAsyncResult BeginDeleteHosItemCollection(decimal id, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteHosItemCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/GetHosItemCollectionById", ReplyAction="urn:svcHospital4/GetHosItemCollectionByIdResponse")]
        System.IAsyncResult BeginGetHosItemCollectionById(decimal id, System.AsyncCallback callback, object asyncState);
        
        HosItemCollection EndGetHosItemCollectionById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcHospital4/FindHosItemCollectionByItmId", ReplyAction="urn:svcHospital4/FindHosItemCollectionByItmIdResponse")]
        System.IAsyncResult BeginFindHosItemCollectionByItmId(decimal itmId, decimal itmMainId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<HosItemCollection> EndFindHosItemCollectionByItmId(System.IAsyncResult result);
    }
}
