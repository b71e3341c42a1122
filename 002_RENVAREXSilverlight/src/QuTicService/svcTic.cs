#pragma warning disable 1591

namespace RENVAREX.Silverlight.QuTicService {
    
    
    /// <summary>
    /// ServiceContract for which client code is to be generated.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="QuTicService.svcTic")]
    public interface svcTic {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/DoWork", ReplyAction="urn:svcTic/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/FillComboes", ReplyAction="urn:svcTic/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/SaveCompanies", ReplyAction="urn:svcTic/SaveCompaniesResponse")]
        System.IAsyncResult BeginSaveCompanies(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicCompanies> obsTicCompanies, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveCompanies(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/GetCompanies_Acc", ReplyAction="urn:svcTic/GetCompanies_AccResponse")]
        System.IAsyncResult BeginGetCompanies_Acc(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Companies_Acc> EndGetCompanies_Acc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/SaveRoundPrice", ReplyAction="urn:svcTic/SaveRoundPriceResponse")]
        System.IAsyncResult BeginSaveRoundPrice(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRoundPrice> obsTicRoundPrice, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveRoundPrice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/DeleteRoundPrice", ReplyAction="urn:svcTic/DeleteRoundPriceResponse")]
        System.IAsyncResult BeginDeleteRoundPrice(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteRoundPrice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/GetRoundPrice_ComFromRndId", ReplyAction="urn:svcTic/GetRoundPrice_ComFromRndIdResponse")]
        System.IAsyncResult BeginGetRoundPrice_ComFromRndId(decimal rndId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.RoundPrice_Com> EndGetRoundPrice_ComFromRndId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/SaveRounds", ReplyAction="urn:svcTic/SaveRoundsResponse")]
        System.IAsyncResult BeginSaveRounds(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRounds> obsTicRounds, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveRounds(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/GetRound_CmpFromCmpId", ReplyAction="urn:svcTic/GetRound_CmpFromCmpIdResponse")]
        System.IAsyncResult BeginGetRound_CmpFromCmpId(decimal cmpId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Round_Cmp> EndGetRound_CmpFromCmpId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/GetTicRounds", ReplyAction="urn:svcTic/GetTicRoundsResponse")]
        System.IAsyncResult BeginGetTicRounds(decimal cmpId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRounds> EndGetTicRounds(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/SaveTickets", ReplyAction="urn:svcTic/SaveTicketsResponse")]
        System.IAsyncResult BeginSaveTickets(RENVAREX.Entities.QU.TicTickets ticTickets, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveTickets(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/SaveTicketsList", ReplyAction="urn:svcTic/SaveTicketsListResponse")]
        System.IAsyncResult BeginSaveTicketsList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicTickets> obsTicTickets, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<decimal> EndSaveTicketsList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/DeleteTickets", ReplyAction="urn:svcTic/DeleteTicketsResponse")]
        System.IAsyncResult BeginDeleteTickets(decimal ticId, decimal ticTrvlId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> EndDeleteTickets(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/GetMaxTicNum", ReplyAction="urn:svcTic/GetMaxTicNumResponse")]
        System.IAsyncResult BeginGetMaxTicNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxTicNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/GetTicket_RndPrcFromTicId", ReplyAction="urn:svcTic/GetTicket_RndPrcFromTicIdResponse")]
        System.IAsyncResult BeginGetTicket_RndPrcFromTicId(decimal ticId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TicketEntity> EndGetTicket_RndPrcFromTicId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/GetTicketEntityList", ReplyAction="urn:svcTic/GetTicketEntityListResponse")]
        System.IAsyncResult BeginGetTicketEntityList(string ticDate, decimal ticBusId, decimal ticTrvlId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TicketEntity> EndGetTicketEntityList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/GetTicRoundPrice", ReplyAction="urn:svcTic/GetTicRoundPriceResponse")]
        System.IAsyncResult BeginGetTicRoundPrice(decimal rndId, decimal comIdPrcType, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRoundPrice> EndGetTicRoundPrice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/Navigation", ReplyAction="urn:svcTic/NavigationResponse")]
        System.IAsyncResult BeginNavigation(string ticNum, string nvValue, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/GetHTicTicketsByHId", ReplyAction="urn:svcTic/GetHTicTicketsByHIdResponse")]
        System.IAsyncResult BeginGetHTicTicketsByHId(System.Nullable<decimal> vHId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.TicketEntity EndGetHTicTicketsByHId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/GetTicTicketEntity", ReplyAction="urn:svcTic/GetTicTicketEntityResponse")]
        System.IAsyncResult BeginGetTicTicketEntity(decimal ticTrvlId, decimal ticBusId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.TicTicketEntity EndGetTicTicketEntity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/SaveTicBus", ReplyAction="urn:svcTic/SaveTicBusResponse")]
        System.IAsyncResult BeginSaveTicBus(RENVAREX.Entities.QU.TicBus ticBus, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicBusChairs> obsTicBusChairs, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveTicBus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/DeleteTicBus", ReplyAction="urn:svcTic/DeleteTicBusResponse")]
        System.IAsyncResult BeginDeleteTicBus(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteTicBus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/GetTicBus", ReplyAction="urn:svcTic/GetTicBusResponse")]
        System.IAsyncResult BeginGetTicBus(System.Nullable<decimal> ticBusId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TicBusEntity> EndGetTicBus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/SaveTrvels", ReplyAction="urn:svcTic/SaveTrvelsResponse")]
        System.IAsyncResult BeginSaveTrvels(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicTrvels> obsTicTrvels, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        string EndSaveTrvels(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/GetTrvels", ReplyAction="urn:svcTic/GetTrvelsResponse")]
        System.IAsyncResult BeginGetTrvels(string ticTrvlDate, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TicTrvelsEntity> EndGetTrvels(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/GetTicTrvlEndFlagAndCount", ReplyAction="urn:svcTic/GetTicTrvlEndFlagAndCountResponse")]
        System.IAsyncResult BeginGetTicTrvlEndFlagAndCount(decimal ticTrvlId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, string> EndGetTicTrvlEndFlagAndCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:svcTic/UpdateTicTrvlEndFlag", ReplyAction="urn:svcTic/UpdateTicTrvlEndFlagResponse")]
        System.IAsyncResult BeginUpdateTicTrvlEndFlag(int ticTrvlEndFlag, decimal ticTrvlId, System.AsyncCallback callback, object asyncState);
        
        int EndUpdateTicTrvlEndFlag(System.IAsyncResult result);
    }
}

#pragma warning restore 1591
