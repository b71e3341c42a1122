#pragma warning disable 1591

namespace RENVAREX.Silverlight.CarShippingService {
    public partial class svcCarShippingClient : System.ServiceModel.ClientBase<svcCarShipping>, svcCarShipping {
        
        private partial class svcCarShippingClientChannel : System.ServiceModel.ClientBase<svcCarShipping>.ChannelBase<svcCarShipping>, svcCarShipping {
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContainerExpStng> EndGetCShContainerExpStngListFromCountryId(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContainerExpStng>)(base.EndInvoke("GetCShContainerExpStngListFromCountryId", _args, result)));
            }
            public System.IAsyncResult BeginSaveContainerExpStng(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipContainerExpStng> obsCarShipContainerExpStng, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = obsCarShipContainerExpStng;
                return base.BeginInvoke("SaveContainerExpStng", _args, callback, asyncState);
            }
            public System.Nullable<decimal> EndSaveContainerExpStng(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveContainerExpStng", _args, result)));
            }
            public System.IAsyncResult BeginDeleteContainerExpStng(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                return base.BeginInvoke("DeleteContainerExpStng", _args, callback, asyncState);
            }
            public System.Nullable<decimal> EndDeleteContainerExpStng(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteContainerExpStng", _args, result)));
            }
            public System.IAsyncResult BeginNavigationContainer(string carShipContExpNum, string nvValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = carShipContExpNum;
                _args[1] = nvValue;
                return base.BeginInvoke("NavigationContainer", _args, callback, asyncState);
            }
            public System.Nullable<decimal> EndNavigationContainer(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("NavigationContainer", _args, result)));
            }
            public System.IAsyncResult BeginGetCShPriceList(System.Nullable<decimal> countryId, decimal accId, decimal carShipPrcType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = countryId;
                _args[1] = accId;
                _args[2] = carShipPrcType;
                return base.BeginInvoke("GetCShPriceList", _args, callback, asyncState);
            }
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShPriceList> EndGetCShPriceList(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShPriceList>)(base.EndInvoke("GetCShPriceList", _args, result)));
            }
            public System.IAsyncResult BeginSavePriceList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipPriceList> obsCarShipPriceList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = obsCarShipPriceList;
                return base.BeginInvoke("SavePriceList", _args, callback, asyncState);
            }
            public System.Nullable<decimal> EndSavePriceList(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SavePriceList", _args, result)));
            }
            public System.IAsyncResult BeginDeletePriceList(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                return base.BeginInvoke("DeletePriceList", _args, callback, asyncState);
            }
            public System.Nullable<decimal> EndDeletePriceList(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeletePriceList", _args, result)));
            }
            public System.IAsyncResult BeginCopyFormPriceList(decimal fromCountryId, decimal fromCarShipPrcType, decimal fromAccId, decimal toCountryId, decimal toCarShipPrcType, decimal toAccId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = fromCountryId;
                _args[1] = fromCarShipPrcType;
                _args[2] = fromAccId;
                _args[3] = toCountryId;
                _args[4] = toCarShipPrcType;
                _args[5] = toAccId;
                return base.BeginInvoke("CopyFormPriceList", _args, callback, asyncState);
            }
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShPriceList> EndCopyFormPriceList(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShPriceList>)(base.EndInvoke("CopyFormPriceList", _args, result)));
            }
            public System.IAsyncResult BeginUpdatePriceList(decimal countryId, decimal carShipPrcType, decimal accId, double addPrice, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = countryId;
                _args[1] = carShipPrcType;
                _args[2] = accId;
                _args[3] = addPrice;
                return base.BeginInvoke("UpdatePriceList", _args, callback, asyncState);
            }
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShPriceList> EndUpdatePriceList(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShPriceList>)(base.EndInvoke("UpdatePriceList", _args, result)));
            }
            public System.IAsyncResult BeginGetAuction(System.Nullable<decimal> carShipActnId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = carShipActnId;
                return base.BeginInvoke("GetAuction", _args, callback, asyncState);
            }
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShAuction> EndGetAuction(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShAuction>)(base.EndInvoke("GetAuction", _args, result)));
            }
            public System.IAsyncResult BeginSaveAuction(RENVAREX.Entities.CarShipping.CarShipAuction CarShipAuction, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = CarShipAuction;
                return base.BeginInvoke("SaveAuction", _args, callback, asyncState);
            }
            public System.Nullable<decimal> EndSaveAuction(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveAuction", _args, result)));
            }
            public System.IAsyncResult BeginDeleteAuction(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                return base.BeginInvoke("DeleteAuction", _args, callback, asyncState);
            }
            public System.Nullable<decimal> EndDeleteAuction(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteAuction", _args, result)));
            }
            public System.IAsyncResult BeginGetMaxCarShipActnNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetMaxCarShipActnNum", _args, callback, asyncState);
            }
            public string EndGetMaxCarShipActnNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("GetMaxCarShipActnNum", _args, result)));
            }
            public System.IAsyncResult BeginGetCarsType(System.Nullable<decimal> carShipCarTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = carShipCarTypeId;
                return base.BeginInvoke("GetCarsType", _args, callback, asyncState);
            }
            public RENVAREX.Entities.CarShipping.CarShipCarsType EndGetCarsType(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.CarShipping.CarShipCarsType)(base.EndInvoke("GetCarsType", _args, result)));
            }
            public System.IAsyncResult BeginSaveCarsType(RENVAREX.Entities.CarShipping.CarShipCarsType carsType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = carsType;
                return base.BeginInvoke("SaveCarsType", _args, callback, asyncState);
            }
            public System.Nullable<decimal> EndSaveCarsType(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveCarsType", _args, result)));
            }
            public System.IAsyncResult BeginDeleteCarsType(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                return base.BeginInvoke("DeleteCarsType", _args, callback, asyncState);
            }
            public System.Nullable<decimal> EndDeleteCarsType(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteCarsType", _args, result)));
            }
            public System.IAsyncResult BeginGetMaxCarsType(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetMaxCarsType", _args, callback, asyncState);
            }
            public string EndGetMaxCarsType(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("GetMaxCarsType", _args, result)));
            }
            public System.IAsyncResult BeginGetHistoryCShContainerExp(System.Nullable<decimal> hId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = hId;
                return base.BeginInvoke("GetHistoryCShContainerExp", _args, callback, asyncState);
            }
            public RENVAREX.Entities.OtherEntities.CShContainerExp EndGetHistoryCShContainerExp(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.OtherEntities.CShContainerExp)(base.EndInvoke("GetHistoryCShContainerExp", _args, result)));
            }
            public System.IAsyncResult BeginGetHistoryCShCar(System.Nullable<decimal> hId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = hId;
                return base.BeginInvoke("GetHistoryCShCar", _args, callback, asyncState);
            }
            public RENVAREX.Entities.OtherEntities.CShCars EndGetHistoryCShCar(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.OtherEntities.CShCars)(base.EndInvoke("GetHistoryCShCar", _args, result)));
            }
        }
    }
}

namespace RENVAREX.Silverlight.AstService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetOrderKey", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class GetOrderKey : object, System.ComponentModel.INotifyPropertyChanged {

        private string OrderKeyField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderKey {
            get {
                return this.OrderKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderKeyField, value) != true)) {
                    this.OrderKeyField = value;
                    this.RaisePropertyChanged("OrderKey");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
