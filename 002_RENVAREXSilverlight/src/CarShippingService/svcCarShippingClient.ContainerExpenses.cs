/*
 * Exposes the container-expense operations of the car-shipping service to Silverlight callers
 * through the event-based async pattern, built on WCF's Begin/End calls. For most operations here,
 * a public XAsync method creates three delegates the first time it is needed, packs its arguments
 * into an object array and hands everything to ClientBase.InvokeAsync. The OnBeginX delegate
 * unpacks that array by position and calls the explicit svcCarShipping BeginX, which forwards to
 * the channel. When the reply arrives, OnEndX calls EndX and wraps the single return value in a
 * one-element array. OnXCompleted then turns the posted completion state into typed event args and
 * raises the matching Completed event. The delegate fields are reused by every call of the same
 * operation, so per-call data travels only in the argument array and userState.
 */
namespace RENVAREX.Silverlight.CarShippingService {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Collections.ObjectModel;
    using RENVAREX.Entities.CarShipping;
    using RENVAREX.BasicEntities;
    using RENVAREX.Entities.OtherEntities;

    public partial class svcCarShippingClient : System.ServiceModel.ClientBase<svcCarShipping>, svcCarShipping {
        /// <summary>
        /// Passes a null userState, so a completion handler cannot tell overlapping saves apart by
        /// state; use the overload below when more than one save may be in flight.
        /// </summary>
        public void SaveContainerExpAsync(RENVAREX.Entities.CarShipping.CarShipContainerExp carShipContainerExp, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipContainerExpd> obsCarShipContainerExpd, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipContExpdPartion> obsCarShipContExpdPartion, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCars> obsCarShipCars, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCarsd> obsCarShipCarsd) {
            this.SaveContainerExpAsync(carShipContainerExp, obsCarShipContainerExpd, obsCarShipContExpdPartion, obsDeletedEntityInfo, obsCarShipCars, obsCarShipCarsd, null);
        }
        
        /// <summary>
        /// Packs the six arguments in a fixed order: carShipContainerExp at index 0,
        /// obsCarShipContainerExpd at 1, obsCarShipContExpdPartion at 2, obsDeletedEntityInfo at 3,
        /// obsCarShipCars at 4 and obsCarShipCarsd at 5. The begin delegate must read them back at
        /// the same indexes. The outcome reaches the caller only through the completed callback,
        /// never as a return value.
        /// </summary>
        public void SaveContainerExpAsync(RENVAREX.Entities.CarShipping.CarShipContainerExp carShipContainerExp, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipContainerExpd> obsCarShipContainerExpd, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipContExpdPartion> obsCarShipContExpdPartion, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCars> obsCarShipCars, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCarsd> obsCarShipCarsd, object userState) {
            // The delegate is created on first use and cached in a field, so later calls reuse the
            // same instance. It captures only this and no call arguments, which is why one
            // instance can serve every call.
            if ((this.onBeginSaveContainerExpDelegate == null)) {
                this.onBeginSaveContainerExpDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.BeginOperationDelegate(this.OnBeginSaveContainerExp);
            }
            if ((this.onEndSaveContainerExpDelegate == null)) {
                this.onEndSaveContainerExpDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.EndOperationDelegate(this.OnEndSaveContainerExp);
            }
            // A SendOrPostCallback is used because InvokeAsync posts the completion through the
            // synchronization context captured when the call began, so on a UI thread the
            // Completed event is raised back on that thread.
            if ((this.onSaveContainerExpCompletedDelegate == null)) {
                this.onSaveContainerExpCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveContainerExpCompleted);
            }
            // InvokeAsync runs the begin delegate, then the end delegate when the reply arrives,
            // then posts the completed callback; the order of items in this array is the only
            // contract with the begin delegate.
            base.InvokeAsync(this.onBeginSaveContainerExpDelegate, new object[] {
                        carShipContainerExp, 
                        obsCarShipContainerExpd, 
                        obsCarShipContExpdPartion, 
                        obsDeletedEntityInfo, 
                        obsCarShipCars, 
                        obsCarShipCarsd}, this.onEndSaveContainerExpDelegate, this.onSaveContainerExpCompletedDelegate, userState);
        }

        /// <summary>
        /// This is an explicit interface implementation, so it can only be reached through an
        /// svcCarShipping reference, which is why the OnBegin helpers cast this before calling it.
        /// EditorBrowsable Advanced keeps it out of ordinary member lists, steering callers to the
        /// Async/Completed pair.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCarShipping.BeginDeleteContainerExp(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            // Forwards unchanged to the channel proxy. The callback and asyncState come from
            // InvokeAsync, and the IAsyncResult returned here is the one the matching End call
            // must receive.
            return base.Channel.BeginDeleteContainerExp(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// A fault or communication error from the service surfaces as an exception from this End
        /// call; InvokeAsync catches it and reports it through the Error property of the completion
        /// args instead of letting it escape.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcCarShipping.EndDeleteContainerExp(System.IAsyncResult result) {
            return base.Channel.EndDeleteContainerExp(result);
        }
        
        /// <summary>
        /// Matches BeginOperationDelegate. InvokeAsync hands back the array built in
        /// DeleteContainerExpAsync, and only slot 0 is read.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteContainerExp(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This is a plain reference cast, so a null collection from the caller stays null and
            // is passed to BeginDeleteContainerExp as it is.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcCarShipping)(this)).BeginDeleteContainerExp(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate. The returned array becomes Results on the completion args,
        /// with the nullable decimal as its only element at index 0.
        /// </summary>
        private object[] OnEndDeleteContainerExp(System.IAsyncResult result) {
            // A nullable decimal with no value boxes to a null reference, so Results[0] can be
            // null even when the call succeeds.
            System.Nullable<decimal> retVal = ((svcCarShipping)(this)).EndDeleteContainerExp(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Receives the InvokeAsyncCompletedEventArgs posted by InvokeAsync. When nothing is
        /// subscribed to DeleteContainerExpCompleted, the outcome, including any error, is dropped
        /// without notice.
        /// </summary>
        private void OnDeleteContainerExpCompleted(object state) {
            if ((this.DeleteContainerExpCompleted != null)) {
                System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied across so a handler can tell a failed
                // call from a successful one and match it to the userState it supplied.
                this.DeleteContainerExpCompleted(this, new DeleteContainerExpCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Sends a null userState, so concurrent deletions cannot be distinguished in the handler.
        /// </summary>
        public void DeleteContainerExpAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteContainerExpAsync(deletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// The whole deletion list travels as a single argument in slot 0 of the array below.
        /// </summary>
        public void DeleteContainerExpAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteContainerExpDelegate == null)) {
                this.onBeginDeleteContainerExpDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.BeginOperationDelegate(this.OnBeginDeleteContainerExp);
            }
            if ((this.onEndDeleteContainerExpDelegate == null)) {
                this.onEndDeleteContainerExpDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.EndOperationDelegate(this.OnEndDeleteContainerExp);
            }
            if ((this.onDeleteContainerExpCompletedDelegate == null)) {
                this.onDeleteContainerExpCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteContainerExpCompleted);
            }
            // The one-element array must stay in step with OnBeginDeleteContainerExp, which reads
            // only index 0.
            base.InvokeAsync(this.onBeginDeleteContainerExpDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteContainerExpDelegate, this.onDeleteContainerExpCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no service parameters, only the callback and state that InvokeAsync supplies.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCarShipping.BeginGetMaxCarShipContExpNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxCarShipContExpNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcCarShipping.EndGetMaxCarShipContExpNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxCarShipContExpNum(result);
        }
        
        /// <summary>
        /// inValues is never read because the operation has no parameters.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxCarShipContExpNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Because inValues is ignored, GetMaxCarShipContExpNumAsync can pass null instead of
            // an array.
            return ((svcCarShipping)(this)).BeginGetMaxCarShipContExpNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxCarShipContExpNum(System.IAsyncResult result) {
            // The result is a string, so Results[0] holds the reference directly with no boxing,
            // and a null string from the service arrives as null.
            string retVal = ((svcCarShipping)(this)).EndGetMaxCarShipContExpNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber to GetMaxCarShipContExpNumCompleted the returned string is
        /// discarded.
        /// </summary>
        private void OnGetMaxCarShipContExpNumCompleted(object state) {
            if ((this.GetMaxCarShipContExpNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxCarShipContExpNumCompleted(this, new GetMaxCarShipContExpNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void GetMaxCarShipContExpNumAsync() {
            this.GetMaxCarShipContExpNumAsync(null);
        }
        
        public void GetMaxCarShipContExpNumAsync(object userState) {
            if ((this.onBeginGetMaxCarShipContExpNumDelegate == null)) {
                this.onBeginGetMaxCarShipContExpNumDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.BeginOperationDelegate(this.OnBeginGetMaxCarShipContExpNum);
            }
            if ((this.onEndGetMaxCarShipContExpNumDelegate == null)) {
                this.onEndGetMaxCarShipContExpNumDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.EndOperationDelegate(this.OnEndGetMaxCarShipContExpNum);
            }
            if ((this.onGetMaxCarShipContExpNumCompletedDelegate == null)) {
                this.onGetMaxCarShipContExpNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxCarShipContExpNumCompleted);
            }
            // Passing null as the argument array works only because OnBeginGetMaxCarShipContExpNum
            // never indexes inValues. Adding a parameter would require building an array here and
            // reading it there.
            base.InvokeAsync(this.onBeginGetMaxCarShipContExpNumDelegate, null, this.onEndGetMaxCarShipContExpNumDelegate, this.onGetMaxCarShipContExpNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The id is a non-nullable decimal, unlike the country id in the settings query below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCarShipping.BeginGetVchrIdContExp(decimal carShipContExpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrIdContExp(carShipContExpId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<decimal> svcCarShipping.EndGetVchrIdContExp(System.IAsyncResult result) {
            return base.Channel.EndGetVchrIdContExp(result);
        }
        
        /// <summary>
        /// Reads the single id packed by GetVchrIdContExpAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetVchrIdContExp(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing has to match the exact boxed type. The slot was filled from a decimal
            // parameter, so the cast succeeds; a boxed int in this slot would throw
            // InvalidCastException.
            decimal carShipContExpId = ((decimal)(inValues[0]));
            return ((svcCarShipping)(this)).BeginGetVchrIdContExp(carShipContExpId, callback, asyncState);
        }
        
        private object[] OnEndGetVchrIdContExp(System.IAsyncResult result) {
            // The collection of decimals is passed on by reference as the only element of the
            // result array.
            System.Collections.ObjectModel.ObservableCollection<decimal> retVal = ((svcCarShipping)(this)).EndGetVchrIdContExp(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber to GetVchrIdContExpCompleted the returned id collection is
        /// discarded.
        /// </summary>
        private void OnGetVchrIdContExpCompleted(object state) {
            if ((this.GetVchrIdContExpCompleted != null)) {
                System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrIdContExpCompleted(this, new GetVchrIdContExpCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void GetVchrIdContExpAsync(decimal carShipContExpId) {
            this.GetVchrIdContExpAsync(carShipContExpId, null);
        }
        
        /// <summary>
        /// carShipContExpId cannot be null, so slot 0 of the array always holds a boxed decimal.
        /// </summary>
        public void GetVchrIdContExpAsync(decimal carShipContExpId, object userState) {
            if ((this.onBeginGetVchrIdContExpDelegate == null)) {
                this.onBeginGetVchrIdContExpDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.BeginOperationDelegate(this.OnBeginGetVchrIdContExp);
            }
            if ((this.onEndGetVchrIdContExpDelegate == null)) {
                this.onEndGetVchrIdContExpDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.EndOperationDelegate(this.OnEndGetVchrIdContExp);
            }
            if ((this.onGetVchrIdContExpCompletedDelegate == null)) {
                this.onGetVchrIdContExpCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrIdContExpCompleted);
            }
            // The boxed id goes in slot 0, where OnBeginGetVchrIdContExp unboxes it.
            base.InvokeAsync(this.onBeginGetVchrIdContExpDelegate, new object[] {
                        carShipContExpId}, this.onEndGetVchrIdContExpDelegate, this.onGetVchrIdContExpCompletedDelegate, userState);
        }

        /// <summary>
        /// countryId is nullable here, so the service call can be made with no country at all.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCarShipping.BeginGetCShContainerExpStngListFromCountryId(System.Nullable<decimal> countryId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCShContainerExpStngListFromCountryId(countryId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContainerExpStng> svcCarShipping.EndGetCShContainerExpStngListFromCountryId(System.IAsyncResult result) {
            return base.Channel.EndGetCShContainerExpStngListFromCountryId(result);
        }
        
        /// <summary>
        /// Reads the nullable country id from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetCShContainerExpStngListFromCountryId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casting to Nullable<decimal> accepts either a boxed decimal or a null reference. For
            // countryId = 5 the slot holds a boxed 5 and the cast yields 5; for countryId = null
            // the slot holds null and the cast yields a value whose HasValue is false.
            System.Nullable<decimal> countryId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcCarShipping)(this)).BeginGetCShContainerExpStngListFromCountryId(countryId, callback, asyncState);
        }
        
        private object[] OnEndGetCShContainerExpStngListFromCountryId(System.IAsyncResult result) {
            // The settings collection is handed back as the only result element; a null reply
            // stays null.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContainerExpStng> retVal = ((svcCarShipping)(this)).EndGetCShContainerExpStngListFromCountryId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The typed args wrap the same Results array produced by
        /// OnEndGetCShContainerExpStngListFromCountryId.
        /// </summary>
        private void OnGetCShContainerExpStngListFromCountryIdCompleted(object state) {
            if ((this.GetCShContainerExpStngListFromCountryIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCShContainerExpStngListFromCountryIdCompleted(this, new GetCShContainerExpStngListFromCountryIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void GetCShContainerExpStngListFromCountryIdAsync(System.Nullable<decimal> countryId) {
            this.GetCShContainerExpStngListFromCountryIdAsync(countryId, null);
        }
        
        /// <summary>
        /// A null countryId is boxed as a null reference into slot 0 and comes back as an empty
        /// nullable in the begin delegate.
        /// </summary>
        public void GetCShContainerExpStngListFromCountryIdAsync(System.Nullable<decimal> countryId, object userState) {
            if ((this.onBeginGetCShContainerExpStngListFromCountryIdDelegate == null)) {
                this.onBeginGetCShContainerExpStngListFromCountryIdDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.BeginOperationDelegate(this.OnBeginGetCShContainerExpStngListFromCountryId);
            }
            if ((this.onEndGetCShContainerExpStngListFromCountryIdDelegate == null)) {
                this.onEndGetCShContainerExpStngListFromCountryIdDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.EndOperationDelegate(this.OnEndGetCShContainerExpStngListFromCountryId);
            }
            if ((this.onGetCShContainerExpStngListFromCountryIdCompletedDelegate == null)) {
                this.onGetCShContainerExpStngListFromCountryIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCShContainerExpStngListFromCountryIdCompleted);
            }
            // countryId is packed into slot 0, which is the only slot the begin delegate reads.
            base.InvokeAsync(this.onBeginGetCShContainerExpStngListFromCountryIdDelegate, new object[] {
                        countryId}, this.onEndGetCShContainerExpStngListFromCountryIdDelegate, this.onGetCShContainerExpStngListFromCountryIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the whole settings collection as one argument and returns a nullable decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCarShipping.BeginSaveContainerExpStng(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipContainerExpStng> obsCarShipContainerExpStng, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveContainerExpStng(obsCarShipContainerExpStng, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcCarShipping.EndSaveContainerExpStng(System.IAsyncResult result) {
            return base.Channel.EndSaveContainerExpStng(result);
        }
        
        /// <summary>
        /// Reads the settings collection from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginSaveContainerExpStng(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference cast, so the collection the caller passed is the same object handed to
            // the channel.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipContainerExpStng> obsCarShipContainerExpStng = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipContainerExpStng>)(inValues[0]));
            return ((svcCarShipping)(this)).BeginSaveContainerExpStng(obsCarShipContainerExpStng, callback, asyncState);
        }
        
        private object[] OnEndSaveContainerExpStng(System.IAsyncResult result) {
            // An empty nullable result boxes to null in Results[0].
            System.Nullable<decimal> retVal = ((svcCarShipping)(this)).EndSaveContainerExpStng(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber to SaveContainerExpStngCompleted, the result and any error from the
        /// save are discarded.
        /// </summary>
        private void OnSaveContainerExpStngCompleted(object state) {
            if ((this.SaveContainerExpStngCompleted != null)) {
                System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveContainerExpStngCompleted(this, new SaveContainerExpStngCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void SaveContainerExpStngAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipContainerExpStng> obsCarShipContainerExpStng) {
            this.SaveContainerExpStngAsync(obsCarShipContainerExpStng, null);
        }
        
        /// <summary>
        /// The collection goes in slot 0; its contents are not examined on this side before the
        /// call.
        /// </summary>
        public void SaveContainerExpStngAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipContainerExpStng> obsCarShipContainerExpStng, object userState) {
            if ((this.onBeginSaveContainerExpStngDelegate == null)) {
                this.onBeginSaveContainerExpStngDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.BeginOperationDelegate(this.OnBeginSaveContainerExpStng);
            }
            if ((this.onEndSaveContainerExpStngDelegate == null)) {
                this.onEndSaveContainerExpStngDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.EndOperationDelegate(this.OnEndSaveContainerExpStng);
            }
            if ((this.onSaveContainerExpStngCompletedDelegate == null)) {
                this.onSaveContainerExpStngCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveContainerExpStngCompleted);
            }
            base.InvokeAsync(this.onBeginSaveContainerExpStngDelegate, new object[] {
                        obsCarShipContainerExpStng}, this.onEndSaveContainerExpStngDelegate, this.onSaveContainerExpStngCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a single DeletedEntityInfo, not a collection as DeleteContainerExp does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCarShipping.BeginDeleteContainerExpStng(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteContainerExpStng(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcCarShipping.EndDeleteContainerExpStng(System.IAsyncResult result) {
            return base.Channel.EndDeleteContainerExpStng(result);
        }
        
        /// <summary>
        /// Reads the single deletion record from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteContainerExpStng(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null record from the caller survives the reference cast and is passed on as null.
            RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo = ((RENVAREX.BasicEntities.DeletedEntityInfo)(inValues[0]));
            return ((svcCarShipping)(this)).BeginDeleteContainerExpStng(deletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteContainerExpStng(System.IAsyncResult result) {
            // The nullable decimal result is boxed the same way as in the other delete and save
            // operations.
            System.Nullable<decimal> retVal = ((svcCarShipping)(this)).EndDeleteContainerExpStng(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber to DeleteContainerExpStngCompleted the outcome is discarded.
        /// </summary>
        private void OnDeleteContainerExpStngCompleted(object state) {
            if ((this.DeleteContainerExpStngCompleted != null)) {
                System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteContainerExpStngCompleted(this, new DeleteContainerExpStngCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void DeleteContainerExpStngAsync(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo) {
            this.DeleteContainerExpStngAsync(deletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Packs the single record into slot 0 for OnBeginDeleteContainerExpStng.
        /// </summary>
        public void DeleteContainerExpStngAsync(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteContainerExpStngDelegate == null)) {
                this.onBeginDeleteContainerExpStngDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.BeginOperationDelegate(this.OnBeginDeleteContainerExpStng);
            }
            if ((this.onEndDeleteContainerExpStngDelegate == null)) {
                this.onEndDeleteContainerExpStngDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.EndOperationDelegate(this.OnEndDeleteContainerExpStng);
            }
            if ((this.onDeleteContainerExpStngCompletedDelegate == null)) {
                this.onDeleteContainerExpStngCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteContainerExpStngCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteContainerExpStngDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteContainerExpStngDelegate, this.onDeleteContainerExpStngCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes two strings, carShipContExpNum and nvValue, and returns a nullable decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCarShipping.BeginNavigationContainer(string carShipContExpNum, string nvValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigationContainer(carShipContExpNum, nvValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcCarShipping.EndNavigationContainer(System.IAsyncResult result) {
            return base.Channel.EndNavigationContainer(result);
        }
        
        /// <summary>
        /// Both arguments are strings, so only their position tells them apart.
        /// </summary>
        private System.IAsyncResult OnBeginNavigationContainer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 is carShipContExpNum and slot 1 is nvValue, matching the packing order in
            // NavigationContainerAsync. If that order were swapped, both casts would still succeed
            // and the values would reach the wrong parameters without any error.
            string carShipContExpNum = ((string)(inValues[0]));
            string nvValue = ((string)(inValues[1]));
            return ((svcCarShipping)(this)).BeginNavigationContainer(carShipContExpNum, nvValue, callback, asyncState);
        }
        
        private object[] OnEndNavigationContainer(System.IAsyncResult result) {
            // A null reply from the service boxes to null in Results[0].
            System.Nullable<decimal> retVal = ((svcCarShipping)(this)).EndNavigationContainer(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber to NavigationContainerCompleted the returned value is discarded.
        /// </summary>
        private void OnNavigationContainerCompleted(object state) {
            if ((this.NavigationContainerCompleted != null)) {
                System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.NavigationContainerCompleted(this, new NavigationContainerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void NavigationContainerAsync(string carShipContExpNum, string nvValue) {
            this.NavigationContainerAsync(carShipContExpNum, nvValue, null);
        }
        
        /// <summary>
        /// Builds a two-element array whose order must match the reads in
        /// OnBeginNavigationContainer.
        /// </summary>
        public void NavigationContainerAsync(string carShipContExpNum, string nvValue, object userState) {
            if ((this.onBeginNavigationContainerDelegate == null)) {
                this.onBeginNavigationContainerDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.BeginOperationDelegate(this.OnBeginNavigationContainer);
            }
            if ((this.onEndNavigationContainerDelegate == null)) {
                this.onEndNavigationContainerDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.EndOperationDelegate(this.OnEndNavigationContainer);
            }
            if ((this.onNavigationContainerCompletedDelegate == null)) {
                this.onNavigationContainerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationContainerCompleted);
            }
            base.InvokeAsync(this.onBeginNavigationContainerDelegate, new object[] {
                        carShipContExpNum, 
                        nvValue}, this.onEndNavigationContainerDelegate, this.onNavigationContainerCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a nullable countryId and two non-nullable decimals, accId and carShipPrcType.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCarShipping.BeginGetCShPriceList(System.Nullable<decimal> countryId, decimal accId, decimal carShipPrcType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCShPriceList(countryId, accId, carShipPrcType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShPriceList> svcCarShipping.EndGetCShPriceList(System.IAsyncResult result) {
            return base.Channel.EndGetCShPriceList(result);
        }
        
        /// <summary>
        /// Reads three slots in the order GetCShPriceListAsync packed them.
        /// </summary>
        private System.IAsyncResult OnBeginGetCShPriceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // For GetCShPriceListAsync(null, 12, 2), the array is {null, boxed 12, boxed 2}. Slot
            // 0 casts to an empty nullable, and slots 1 and 2 unbox to 12 and 2.
            System.Nullable<decimal> countryId = ((System.Nullable<decimal>)(inValues[0]));
            // accId and carShipPrcType were boxed from decimal parameters, so these unboxing casts
            // match the stored type and cannot meet a null.
            decimal accId = ((decimal)(inValues[1]));
            decimal carShipPrcType = ((decimal)(inValues[2]));
            return ((svcCarShipping)(this)).BeginGetCShPriceList(countryId, accId, carShipPrcType, callback, asyncState);
        }
        
        private object[] OnEndGetCShPriceList(System.IAsyncResult result) {
            // The price list collection is returned as the only element of the result array.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShPriceList> retVal = ((svcCarShipping)(this)).EndGetCShPriceList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber to GetCShPriceListCompleted the price list is discarded.
        /// </summary>
        private void OnGetCShPriceListCompleted(object state) {
            if ((this.GetCShPriceListCompleted != null)) {
                System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCShPriceListCompleted(this, new GetCShPriceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void GetCShPriceListAsync(System.Nullable<decimal> countryId, decimal accId, decimal carShipPrcType) {
            this.GetCShPriceListAsync(countryId, accId, carShipPrcType, null);
        }
        
        /// <summary>
        /// countryId goes in slot 0, accId in slot 1 and carShipPrcType in slot 2.
        /// </summary>
        public void GetCShPriceListAsync(System.Nullable<decimal> countryId, decimal accId, decimal carShipPrcType, object userState) {
            if ((this.onBeginGetCShPriceListDelegate == null)) {
                this.onBeginGetCShPriceListDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.BeginOperationDelegate(this.OnBeginGetCShPriceList);
            }
            if ((this.onEndGetCShPriceListDelegate == null)) {
                this.onEndGetCShPriceListDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.EndOperationDelegate(this.OnEndGetCShPriceList);
            }
            if ((this.onGetCShPriceListCompletedDelegate == null)) {
                this.onGetCShPriceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCShPriceListCompleted);
            }
            base.InvokeAsync(this.onBeginGetCShPriceListDelegate, new object[] {
                        countryId, 
                        accId, 
                        carShipPrcType}, this.onEndGetCShPriceListDelegate, this.onGetCShPriceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole price list collection as one argument and returns a nullable decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCarShipping.BeginSavePriceList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipPriceList> obsCarShipPriceList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePriceList(obsCarShipPriceList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcCarShipping.EndSavePriceList(System.IAsyncResult result) {
            return base.Channel.EndSavePriceList(result);
        }
        
        /// <summary>
        /// Reads the price list collection from slot 0 of the array built by the caller of
        /// InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSavePriceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipPriceList> obsCarShipPriceList = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipPriceList>)(inValues[0]));
            return ((svcCarShipping)(this)).BeginSavePriceList(obsCarShipPriceList, callback, asyncState);
        }
        
        private object[] OnEndSavePriceList(System.IAsyncResult result) {
            // An empty nullable result becomes a null reference in Results[0].
            System.Nullable<decimal> retVal = ((svcCarShipping)(this)).EndSavePriceList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SavePriceListCompleted only when it has a subscriber; otherwise the result and
        /// any error are dropped.
        /// </summary>
        private void OnSavePriceListCompleted(object state) {
            if ((this.SavePriceListCompleted != null)) {
                System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePriceListCompleted(this, new SavePriceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
