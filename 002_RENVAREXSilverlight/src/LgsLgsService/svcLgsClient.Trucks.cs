namespace RENVAREX.Silverlight.LgsLgsService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class svcLgsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>, RENVAREX.Silverlight.LgsLgsService.svcLgs {
        
        public void GetMaxLgsOwnerAsync(object userState) {
            if ((this.onBeginGetMaxLgsOwnerDelegate == null)) {
                this.onBeginGetMaxLgsOwnerDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.BeginOperationDelegate(this.OnBeginGetMaxLgsOwner);
            }
            if ((this.onEndGetMaxLgsOwnerDelegate == null)) {
                this.onEndGetMaxLgsOwnerDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.EndOperationDelegate(this.OnEndGetMaxLgsOwner);
            }
            if ((this.onGetMaxLgsOwnerCompletedDelegate == null)) {
                this.onGetMaxLgsOwnerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxLgsOwnerCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxLgsOwnerDelegate, null, this.onEndGetMaxLgsOwnerDelegate, this.onGetMaxLgsOwnerCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetLgsTruckType(System.Nullable<decimal> lgsTrukTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsTruckType(lgsTrukTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.LGS.LgsTruckType RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetLgsTruckType(System.IAsyncResult result) {
            return base.Channel.EndGetLgsTruckType(result);
        }
        
        private System.IAsyncResult OnBeginGetLgsTruckType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> lgsTrukTypeId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetLgsTruckType(lgsTrukTypeId, callback, asyncState);
        }
        
        private object[] OnEndGetLgsTruckType(System.IAsyncResult result) {
            RENVAREX.Entities.LGS.LgsTruckType retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetLgsTruckType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLgsTruckTypeCompleted(object state) {
            if ((this.GetLgsTruckTypeCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsTruckTypeCompleted(this, new GetLgsTruckTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLgsTruckTypeAsync(System.Nullable<decimal> lgsTrukTypeId) {
            this.GetLgsTruckTypeAsync(lgsTrukTypeId, null);
        }
        
        public void GetLgsTruckTypeAsync(System.Nullable<decimal> lgsTrukTypeId, object userState) {
            if ((this.onBeginGetLgsTruckTypeDelegate == null)) {
                this.onBeginGetLgsTruckTypeDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.BeginOperationDelegate(this.OnBeginGetLgsTruckType);
            }
            if ((this.onEndGetLgsTruckTypeDelegate == null)) {
                this.onEndGetLgsTruckTypeDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.EndOperationDelegate(this.OnEndGetLgsTruckType);
            }
            if ((this.onGetLgsTruckTypeCompletedDelegate == null)) {
                this.onGetLgsTruckTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsTruckTypeCompleted);
            }
            base.InvokeAsync(this.onBeginGetLgsTruckTypeDelegate, new object[] {
                        lgsTrukTypeId}, this.onEndGetLgsTruckTypeDelegate, this.onGetLgsTruckTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginSaveLgsTruckType(RENVAREX.Entities.LGS.LgsTruckType lgsTrukType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLgsTruckType(lgsTrukType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndSaveLgsTruckType(System.IAsyncResult result) {
            return base.Channel.EndSaveLgsTruckType(result);
        }
        
        private System.IAsyncResult OnBeginSaveLgsTruckType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.LGS.LgsTruckType lgsTrukType = ((RENVAREX.Entities.LGS.LgsTruckType)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginSaveLgsTruckType(lgsTrukType, callback, asyncState);
        }
        
        private object[] OnEndSaveLgsTruckType(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndSaveLgsTruckType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveLgsTruckTypeCompleted(object state) {
            if ((this.SaveLgsTruckTypeCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLgsTruckTypeCompleted(this, new SaveLgsTruckTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveLgsTruckTypeAsync(RENVAREX.Entities.LGS.LgsTruckType lgsTrukType) {
            this.SaveLgsTruckTypeAsync(lgsTrukType, null);
        }
        
        public void SaveLgsTruckTypeAsync(RENVAREX.Entities.LGS.LgsTruckType lgsTrukType, object userState) {
            if ((this.onBeginSaveLgsTruckTypeDelegate == null)) {
                this.onBeginSaveLgsTruckTypeDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.BeginOperationDelegate(this.OnBeginSaveLgsTruckType);
            }
            if ((this.onEndSaveLgsTruckTypeDelegate == null)) {
                this.onEndSaveLgsTruckTypeDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.EndOperationDelegate(this.OnEndSaveLgsTruckType);
            }
            if ((this.onSaveLgsTruckTypeCompletedDelegate == null)) {
                this.onSaveLgsTruckTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLgsTruckTypeCompleted);
            }
            base.InvokeAsync(this.onBeginSaveLgsTruckTypeDelegate, new object[] {
                        lgsTrukType}, this.onEndSaveLgsTruckTypeDelegate, this.onSaveLgsTruckTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginDeleteLgsTruckType(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLgsTruckType(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndDeleteLgsTruckType(System.IAsyncResult result) {
            return base.Channel.EndDeleteLgsTruckType(result);
        }
        
        private System.IAsyncResult OnBeginDeleteLgsTruckType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginDeleteLgsTruckType(deletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteLgsTruckType(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndDeleteLgsTruckType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteLgsTruckTypeCompleted(object state) {
            if ((this.DeleteLgsTruckTypeCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLgsTruckTypeCompleted(this, new DeleteLgsTruckTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteLgsTruckTypeAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteLgsTruckTypeAsync(deletedEntitiesInfo, null);
        }
        
        public void DeleteLgsTruckTypeAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteLgsTruckTypeDelegate == null)) {
                this.onBeginDeleteLgsTruckTypeDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.BeginOperationDelegate(this.OnBeginDeleteLgsTruckType);
            }
            if ((this.onEndDeleteLgsTruckTypeDelegate == null)) {
                this.onEndDeleteLgsTruckTypeDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.EndOperationDelegate(this.OnEndDeleteLgsTruckType);
            }
            if ((this.onDeleteLgsTruckTypeCompletedDelegate == null)) {
                this.onDeleteLgsTruckTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLgsTruckTypeCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteLgsTruckTypeDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteLgsTruckTypeDelegate, this.onDeleteLgsTruckTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetMaxLgsTruckType(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxLgsTruckType(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetMaxLgsTruckType(System.IAsyncResult result) {
            return base.Channel.EndGetMaxLgsTruckType(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxLgsTruckType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetMaxLgsTruckType(callback, asyncState);
        }
        
        private object[] OnEndGetMaxLgsTruckType(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetMaxLgsTruckType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxLgsTruckTypeCompleted(object state) {
            if ((this.GetMaxLgsTruckTypeCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxLgsTruckTypeCompleted(this, new GetMaxLgsTruckTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxLgsTruckTypeAsync() {
            this.GetMaxLgsTruckTypeAsync(null);
        }
        
        public void GetMaxLgsTruckTypeAsync(object userState) {
            if ((this.onBeginGetMaxLgsTruckTypeDelegate == null)) {
                this.onBeginGetMaxLgsTruckTypeDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.BeginOperationDelegate(this.OnBeginGetMaxLgsTruckType);
            }
            if ((this.onEndGetMaxLgsTruckTypeDelegate == null)) {
                this.onEndGetMaxLgsTruckTypeDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.EndOperationDelegate(this.OnEndGetMaxLgsTruckType);
            }
            if ((this.onGetMaxLgsTruckTypeCompletedDelegate == null)) {
                this.onGetMaxLgsTruckTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxLgsTruckTypeCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxLgsTruckTypeDelegate, null, this.onEndGetMaxLgsTruckTypeDelegate, this.onGetMaxLgsTruckTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetLgsTruck(System.Nullable<decimal> lgsTrukId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsTruck(lgsTrukId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.LgsTruck_TruckType RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetLgsTruck(System.IAsyncResult result) {
            return base.Channel.EndGetLgsTruck(result);
        }
        
        private System.IAsyncResult OnBeginGetLgsTruck(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> lgsTrukId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetLgsTruck(lgsTrukId, callback, asyncState);
        }
        
        private object[] OnEndGetLgsTruck(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.LgsTruck_TruckType retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetLgsTruck(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLgsTruckCompleted(object state) {
            if ((this.GetLgsTruckCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsTruckCompleted(this, new GetLgsTruckCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLgsTruckAsync(System.Nullable<decimal> lgsTrukId) {
            this.GetLgsTruckAsync(lgsTrukId, null);
        }
        
        public void GetLgsTruckAsync(System.Nullable<decimal> lgsTrukId, object userState) {
            if ((this.onBeginGetLgsTruckDelegate == null)) {
                this.onBeginGetLgsTruckDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.BeginOperationDelegate(this.OnBeginGetLgsTruck);
            }
            if ((this.onEndGetLgsTruckDelegate == null)) {
                this.onEndGetLgsTruckDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.EndOperationDelegate(this.OnEndGetLgsTruck);
            }
            if ((this.onGetLgsTruckCompletedDelegate == null)) {
                this.onGetLgsTruckCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsTruckCompleted);
            }
            base.InvokeAsync(this.onBeginGetLgsTruckDelegate, new object[] {
                        lgsTrukId}, this.onEndGetLgsTruckDelegate, this.onGetLgsTruckCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginSaveLgsTruck(RENVAREX.Entities.LGS.LgsTruck lgsTruk, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLgsTruck(lgsTruk, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndSaveLgsTruck(System.IAsyncResult result) {
            return base.Channel.EndSaveLgsTruck(result);
        }
        
        private System.IAsyncResult OnBeginSaveLgsTruck(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.LGS.LgsTruck lgsTruk = ((RENVAREX.Entities.LGS.LgsTruck)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginSaveLgsTruck(lgsTruk, callback, asyncState);
        }
        
        private object[] OnEndSaveLgsTruck(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndSaveLgsTruck(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveLgsTruckCompleted(object state) {
            if ((this.SaveLgsTruckCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLgsTruckCompleted(this, new SaveLgsTruckCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveLgsTruckAsync(RENVAREX.Entities.LGS.LgsTruck lgsTruk) {
            this.SaveLgsTruckAsync(lgsTruk, null);
        }
        
        public void SaveLgsTruckAsync(RENVAREX.Entities.LGS.LgsTruck lgsTruk, object userState) {
            if ((this.onBeginSaveLgsTruckDelegate == null)) {
                this.onBeginSaveLgsTruckDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.BeginOperationDelegate(this.OnBeginSaveLgsTruck);
            }
            if ((this.onEndSaveLgsTruckDelegate == null)) {
                this.onEndSaveLgsTruckDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.EndOperationDelegate(this.OnEndSaveLgsTruck);
            }
            if ((this.onSaveLgsTruckCompletedDelegate == null)) {
                this.onSaveLgsTruckCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLgsTruckCompleted);
            }
            base.InvokeAsync(this.onBeginSaveLgsTruckDelegate, new object[] {
                        lgsTruk}, this.onEndSaveLgsTruckDelegate, this.onSaveLgsTruckCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginDeleteLgsTruck(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLgsTruck(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndDeleteLgsTruck(System.IAsyncResult result) {
            return base.Channel.EndDeleteLgsTruck(result);
        }
        
        private System.IAsyncResult OnBeginDeleteLgsTruck(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginDeleteLgsTruck(deletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteLgsTruck(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndDeleteLgsTruck(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteLgsTruckCompleted(object state) {
            if ((this.DeleteLgsTruckCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLgsTruckCompleted(this, new DeleteLgsTruckCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteLgsTruckAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteLgsTruckAsync(deletedEntitiesInfo, null);
        }
        
        public void DeleteLgsTruckAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteLgsTruckDelegate == null)) {
                this.onBeginDeleteLgsTruckDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.BeginOperationDelegate(this.OnBeginDeleteLgsTruck);
            }
            if ((this.onEndDeleteLgsTruckDelegate == null)) {
                this.onEndDeleteLgsTruckDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.EndOperationDelegate(this.OnEndDeleteLgsTruck);
            }
            if ((this.onDeleteLgsTruckCompletedDelegate == null)) {
                this.onDeleteLgsTruckCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLgsTruckCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteLgsTruckDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteLgsTruckDelegate, this.onDeleteLgsTruckCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetMaxLgsTruck(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxLgsTruck(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetMaxLgsTruck(System.IAsyncResult result) {
            return base.Channel.EndGetMaxLgsTruck(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxLgsTruck(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetMaxLgsTruck(callback, asyncState);
        }
        
        private object[] OnEndGetMaxLgsTruck(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetMaxLgsTruck(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxLgsTruckCompleted(object state) {
            if ((this.GetMaxLgsTruckCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxLgsTruckCompleted(this, new GetMaxLgsTruckCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxLgsTruckAsync() {
            this.GetMaxLgsTruckAsync(null);
        }
        
        public void GetMaxLgsTruckAsync(object userState) {
            if ((this.onBeginGetMaxLgsTruckDelegate == null)) {
                this.onBeginGetMaxLgsTruckDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.BeginOperationDelegate(this.OnBeginGetMaxLgsTruck);
            }
            if ((this.onEndGetMaxLgsTruckDelegate == null)) {
                this.onEndGetMaxLgsTruckDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.EndOperationDelegate(this.OnEndGetMaxLgsTruck);
            }
            if ((this.onGetMaxLgsTruckCompletedDelegate == null)) {
                this.onGetMaxLgsTruckCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxLgsTruckCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxLgsTruckDelegate, null, this.onEndGetMaxLgsTruckDelegate, this.onGetMaxLgsTruckCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetLgsDrivers_DriversPhone(System.Nullable<decimal> lgsDrvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsDrivers_DriversPhone(lgsDrvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.LgsDrivers_DriversPhone RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetLgsDrivers_DriversPhone(System.IAsyncResult result) {
            return base.Channel.EndGetLgsDrivers_DriversPhone(result);
        }
        
        private System.IAsyncResult OnBeginGetLgsDrivers_DriversPhone(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> lgsDrvId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetLgsDrivers_DriversPhone(lgsDrvId, callback, asyncState);
        }
        
        private object[] OnEndGetLgsDrivers_DriversPhone(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.LgsDrivers_DriversPhone retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetLgsDrivers_DriversPhone(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLgsDrivers_DriversPhoneCompleted(object state) {
            if ((this.GetLgsDrivers_DriversPhoneCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsDrivers_DriversPhoneCompleted(this, new GetLgsDrivers_DriversPhoneCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLgsDrivers_DriversPhoneAsync(System.Nullable<decimal> lgsDrvId) {
            this.GetLgsDrivers_DriversPhoneAsync(lgsDrvId, null);
        }
        
        public void GetLgsDrivers_DriversPhoneAsync(System.Nullable<decimal> lgsDrvId, object userState) {
            if ((this.onBeginGetLgsDrivers_DriversPhoneDelegate == null)) {
                this.onBeginGetLgsDrivers_DriversPhoneDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.BeginOperationDelegate(this.OnBeginGetLgsDrivers_DriversPhone);
            }
            if ((this.onEndGetLgsDrivers_DriversPhoneDelegate == null)) {
                this.onEndGetLgsDrivers_DriversPhoneDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.EndOperationDelegate(this.OnEndGetLgsDrivers_DriversPhone);
            }
            if ((this.onGetLgsDrivers_DriversPhoneCompletedDelegate == null)) {
                this.onGetLgsDrivers_DriversPhoneCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsDrivers_DriversPhoneCompleted);
            }
            base.InvokeAsync(this.onBeginGetLgsDrivers_DriversPhoneDelegate, new object[] {
                        lgsDrvId}, this.onEndGetLgsDrivers_DriversPhoneDelegate, this.onGetLgsDrivers_DriversPhoneCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginSaveLgsDrivers(RENVAREX.Entities.LGS.LgsDrivers lgsDrivers, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsDriversPhone> obsLgsDriversPhone, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLgsDrivers(lgsDrivers, obsLgsDriversPhone, obsDeletedEntityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndSaveLgsDrivers(System.IAsyncResult result) {
            return base.Channel.EndSaveLgsDrivers(result);
        }
    }
}
