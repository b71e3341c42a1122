/*
 * Lets the client call the svcCarShipping service asynchronously for price lists, auctions, the
 * maximum auction number and car types, building on WCF's ClientBase event-based call pattern.
 * Each operation is built in layers. A public XxxAsync overload pair caches three delegates and
 * calls base.InvokeAsync. A private OnBeginXxx/OnEndXxx pair unpacks the positional object[] of
 * arguments and repacks the result. An explicit svcCarShipping.BeginXxx/EndXxx pair forwards to
 * base.Channel. An OnXxxCompleted handler raises the XxxCompleted event. The arguments travel as a
 * positional object[] to the channel, and the result comes back as a one-element object[] wrapped
 * in typed completed-event args. The cached delegate fields are state on each client instance,
 * shared by every call of the same operation.
 */
namespace RENVAREX.Silverlight.CarShippingService {
    
    
    /// <remarks/>
    public partial class svcCarShippingClient : System.ServiceModel.ClientBase<svcCarShipping>, svcCarShipping {
        /// <remarks/>
        public void SavePriceListAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipPriceList> obsCarShipPriceList) {
            // The convenience overload passes null as userState, so the completed event args carry
            // a null UserState. Callers with several overlapping saves cannot tell the completions
            // apart this way and should use the two-argument overload.
            this.SavePriceListAsync(obsCarShipPriceList, null);
        }
        
        /// <remarks/>
        public void SavePriceListAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipPriceList> obsCarShipPriceList, object userState) {
            // Each of the three delegates is built only the first time this overload runs on a
            // given client, then reused by every later call. The null checks are what stop
            // repeated saves from allocating new delegates.
            if ((this.onBeginSavePriceListDelegate == null)) {
                // InvokeAsync calls the begin delegate with the argument array built below, so the
                // begin delegate must unpack its elements in that same order.
                this.onBeginSavePriceListDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.BeginOperationDelegate(this.OnBeginSavePriceList);
            }
            if ((this.onEndSavePriceListDelegate == null)) {
                // The end delegate turns the IAsyncResult back into the object[] that later shows
                // up as Results on the completion event args.
                this.onEndSavePriceListDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.EndOperationDelegate(this.OnEndSavePriceList);
            }
            if ((this.onSavePriceListCompletedDelegate == null)) {
                // InvokeAsync runs the completion step through the synchronization context it
                // captures when called. Started from the Silverlight UI thread, the completed
                // event is therefore raised on that thread.
                this.onSavePriceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePriceListCompleted);
            }
            // InvokeAsync returns at once. The collection goes in as element 0 of the argument
            // array. A failure of the call does not throw here; it comes back later as Error on
            // the completed event args.
            base.InvokeAsync(this.onBeginSavePriceListDelegate, new object[] {
                        obsCarShipPriceList}, this.onEndSavePriceListDelegate, this.onSavePriceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides these Begin/End members from default IntelliSense
        /// listings. As explicit interface implementations, they can only be reached through a
        /// svcCarShipping reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginDeletePriceList(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel ClientBase keeps for svcCarShipping. When reached
            // through OnBeginDeletePriceList, callback and asyncState are the ones InvokeAsync
            // supplied.
            return base.Channel.BeginDeletePriceList(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndDeletePriceList(System.IAsyncResult result) {
            // A fault raised for this call is thrown from this End call, which runs inside
            // InvokeAsync's end step. That is how it becomes the Error of the completed event
            // instead of escaping to the caller.
            return base.Channel.EndDeletePriceList(result);
        }
        
        /// <summary>
        /// Fits BeginOperationDelegate. InvokeAsync passes back the array built in
        /// DeletePriceListAsync, so index 0 must hold the DeletedEntityInfo.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePriceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casting a null element to a reference type succeeds, so a null deletedEntitiesInfo
            // reaches the channel as null instead of failing here.
            RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo = ((RENVAREX.BasicEntities.DeletedEntityInfo)(inValues[0]));
            // The cast to svcCarShipping is needed because BeginDeletePriceList is an explicit
            // interface implementation and cannot be called on this directly.
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginDeletePriceList(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single return value in a one-element array. The completed event args get this
        /// array as Results, so the nullable decimal sits at index 0.
        /// </summary>
        private object[] OnEndDeletePriceList(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndDeletePriceList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the posted completion step. state is always the InvokeAsyncCompletedEventArgs
        /// that InvokeAsync built from this operation's end step.
        /// </summary>
        private void OnDeletePriceListCompleted(object state) {
            // With no subscriber attached, the result and any Error are discarded without notice,
            // so a failed delete goes unseen.
            if ((this.DeletePriceListCompleted != null)) {
                System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState unchanged into the typed args, so
                // handlers see exactly what InvokeAsync recorded.
                this.DeletePriceListCompleted(this, new DeletePriceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeletePriceListAsync(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo) {
            // Same as the save overload: a null userState goes through to the completed event.
            this.DeletePriceListAsync(deletedEntitiesInfo, null);
        }
        
        /// <remarks/>
        public void DeletePriceListAsync(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo, object userState) {
            // The same lazy, once-per-client delegate caching as SavePriceListAsync, kept in this
            // operation's own three fields.
            if ((this.onBeginDeletePriceListDelegate == null)) {
                this.onBeginDeletePriceListDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.BeginOperationDelegate(this.OnBeginDeletePriceList);
            }
            if ((this.onEndDeletePriceListDelegate == null)) {
                this.onEndDeletePriceListDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.EndOperationDelegate(this.OnEndDeletePriceList);
            }
            if ((this.onDeletePriceListCompletedDelegate == null)) {
                this.onDeletePriceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePriceListCompleted);
            }
            // Here deletedEntitiesInfo is a single DeletedEntityInfo. DeleteAuctionAsync and
            // DeleteCarsTypeAsync take a collection instead, so their callers build their
            // arguments differently.
            base.InvokeAsync(this.onBeginDeletePriceListDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeletePriceListDelegate, this.onDeletePriceListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginCopyFormPriceList(decimal fromCountryId, decimal fromCarShipPrcType, decimal fromAccId, decimal toCountryId, decimal toCarShipPrcType, decimal toAccId, System.AsyncCallback callback, object asyncState) {
            // All six decimals go to the channel in the same order as the interface method's
            // parameters.
            return base.Channel.BeginCopyFormPriceList(fromCountryId, fromCarShipPrcType, fromAccId, toCountryId, toCarShipPrcType, toAccId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShPriceList> RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndCopyFormPriceList(System.IAsyncResult result) {
            // The result is a collection of CShPriceList, a different entity type from the
            // CarShipPriceList collection that SavePriceListAsync sends.
            return base.Channel.EndCopyFormPriceList(result);
        }
        
        /// <summary>
        /// The positions are fixed by the array built in CopyFormPriceListAsync: 0 fromCountryId, 1
        /// fromCarShipPrcType, 2 fromAccId, 3 toCountryId, 4 toCarShipPrcType, 5 toAccId. For
        /// example, a call with (10, 2, 7, 20, 2, 9) reads inValues[3] = 20 as toCountryId and
        /// inValues[5] = 9 as toAccId.
        /// </summary>
        private System.IAsyncResult OnBeginCopyFormPriceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the stored object to be exactly a boxed decimal. The decimal
            // parameters of CopyFormPriceListAsync ensure that; an array holding boxed int values
            // would throw InvalidCastException here.
            decimal fromCountryId = ((decimal)(inValues[0]));
            decimal fromCarShipPrcType = ((decimal)(inValues[1]));
            decimal fromAccId = ((decimal)(inValues[2]));
            decimal toCountryId = ((decimal)(inValues[3]));
            decimal toCarShipPrcType = ((decimal)(inValues[4]));
            decimal toAccId = ((decimal)(inValues[5]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginCopyFormPriceList(fromCountryId, fromCarShipPrcType, fromAccId, toCountryId, toCarShipPrcType, toAccId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the returned CShPriceList collection at index 0, matching the other operations.
        /// </summary>
        private object[] OnEndCopyFormPriceList(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShPriceList> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndCopyFormPriceList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises CopyFormPriceListCompleted only when a handler is attached, passing the four
        /// recorded completion values on unchanged.
        /// </summary>
        private void OnCopyFormPriceListCompleted(object state) {
            if ((this.CopyFormPriceListCompleted != null)) {
                System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.CopyFormPriceListCompleted(this, new CopyFormPriceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CopyFormPriceListAsync(decimal fromCountryId, decimal fromCarShipPrcType, decimal fromAccId, decimal toCountryId, decimal toCarShipPrcType, decimal toAccId) {
            // Passes null as userState, so handlers cannot tell this call's completion from
            // another copy's through UserState.
            this.CopyFormPriceListAsync(fromCountryId, fromCarShipPrcType, fromAccId, toCountryId, toCarShipPrcType, toAccId, null);
        }
        
        /// <remarks/>
        public void CopyFormPriceListAsync(decimal fromCountryId, decimal fromCarShipPrcType, decimal fromAccId, decimal toCountryId, decimal toCarShipPrcType, decimal toAccId, object userState) {
            // Delegates are built once per client and reused, as for the other operations, using
            // the CopyFormPriceList fields.
            if ((this.onBeginCopyFormPriceListDelegate == null)) {
                this.onBeginCopyFormPriceListDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.BeginOperationDelegate(this.OnBeginCopyFormPriceList);
            }
            if ((this.onEndCopyFormPriceListDelegate == null)) {
                this.onEndCopyFormPriceListDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.EndOperationDelegate(this.OnEndCopyFormPriceList);
            }
            if ((this.onCopyFormPriceListCompletedDelegate == null)) {
                this.onCopyFormPriceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCopyFormPriceListCompleted);
            }
            // The element order here must match the indices read in OnBeginCopyFormPriceList.
            // Adding or moving a parameter means changing both places together, or values arrive
            // in the wrong slots.
            base.InvokeAsync(this.onBeginCopyFormPriceListDelegate, new object[] {
                        fromCountryId,
                        fromCarShipPrcType,
                        fromAccId,
                        toCountryId,
                        toCarShipPrcType,
                        toAccId}, this.onEndCopyFormPriceListDelegate, this.onCopyFormPriceListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginUpdatePriceList(decimal countryId, decimal carShipPrcType, decimal accId, double addPrice, System.AsyncCallback callback, object asyncState) {
            // addPrice is a double while the three identifiers are decimal. That split in types is
            // kept all the way to the channel.
            return base.Channel.BeginUpdatePriceList(countryId, carShipPrcType, accId, addPrice, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShPriceList> RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndUpdatePriceList(System.IAsyncResult result) {
            // Returns the same CShPriceList collection type as EndCopyFormPriceList.
            return base.Channel.EndUpdatePriceList(result);
        }
        
        /// <summary>
        /// Unpacks by position from the array built in UpdatePriceListAsync. For example, a call
        /// with (5, 1, 3, 150.5) reads countryId = 5 at index 0 and addPrice = 150.5 at index 3.
        /// </summary>
        private System.IAsyncResult OnBeginUpdatePriceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal countryId = ((decimal)(inValues[0]));
            decimal carShipPrcType = ((decimal)(inValues[1]));
            decimal accId = ((decimal)(inValues[2]));
            // The (double) unbox needs a boxed double. The signature of UpdatePriceListAsync
            // guarantees one, whereas a boxed decimal at index 3 would throw InvalidCastException.
            double addPrice = ((double)(inValues[3]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginUpdatePriceList(countryId, carShipPrcType, accId, addPrice, callback, asyncState);
        }
        
        /// <summary>
        /// The returned collection travels to UpdatePriceListCompleted handlers as element 0 of
        /// Results.
        /// </summary>
        private object[] OnEndUpdatePriceList(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShPriceList> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndUpdatePriceList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers get UpdatePriceListCompletedEventArgs. If nobody is subscribed, the result is
        /// dropped.
        /// </summary>
        private void OnUpdatePriceListCompleted(object state) {
            if ((this.UpdatePriceListCompleted != null)) {
                System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdatePriceListCompleted(this, new UpdatePriceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void UpdatePriceListAsync(decimal countryId, decimal carShipPrcType, decimal accId, double addPrice) {
            // Null userState, as with the other convenience overloads.
            this.UpdatePriceListAsync(countryId, carShipPrcType, accId, addPrice, null);
        }
        
        /// <remarks/>
        public void UpdatePriceListAsync(decimal countryId, decimal carShipPrcType, decimal accId, double addPrice, object userState) {
            // The same once-per-client delegate caching, using the UpdatePriceList fields.
            if ((this.onBeginUpdatePriceListDelegate == null)) {
                this.onBeginUpdatePriceListDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.BeginOperationDelegate(this.OnBeginUpdatePriceList);
            }
            if ((this.onEndUpdatePriceListDelegate == null)) {
                this.onEndUpdatePriceListDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.EndOperationDelegate(this.OnEndUpdatePriceList);
            }
            if ((this.onUpdatePriceListCompletedDelegate == null)) {
                this.onUpdatePriceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdatePriceListCompleted);
            }
            // Four elements, with the double last, in the order OnBeginUpdatePriceList indexes
            // them.
            base.InvokeAsync(this.onBeginUpdatePriceListDelegate, new object[] {
                        countryId,
                        carShipPrcType,
                        accId,
                        addPrice}, this.onEndUpdatePriceListDelegate, this.onUpdatePriceListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginGetAuction(System.Nullable<decimal> carShipActnId, System.AsyncCallback callback, object asyncState) {
            // carShipActnId is nullable, and a null value is forwarded to the channel as is.
            return base.Channel.BeginGetAuction(carShipActnId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShAuction> RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndGetAuction(System.IAsyncResult result) {
            // Returns a collection of CShAuction even though the request carries one nullable id.
            return base.Channel.EndGetAuction(result);
        }
        
        private System.IAsyncResult OnBeginGetAuction(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null Nullable<decimal> boxes to a null reference, and casting that back to
            // Nullable<decimal> gives an empty value. So GetAuctionAsync(null) reaches
            // BeginGetAuction as null instead of throwing.
            System.Nullable<decimal> carShipActnId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginGetAuction(carShipActnId, callback, asyncState);
        }
        
        private object[] OnEndGetAuction(System.IAsyncResult result) {
            // The auction collection is stored at index 0 of the array returned to InvokeAsync.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShAuction> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndGetAuction(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAuctionCompleted with typed args built from the recorded completion values,
        /// and only when a handler is attached.
        /// </summary>
        private void OnGetAuctionCompleted(object state) {
            if ((this.GetAuctionCompleted != null)) {
                System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAuctionCompleted(this, new GetAuctionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAuctionAsync(System.Nullable<decimal> carShipActnId) {
            // The null userState becomes the UserState of the completed event.
            this.GetAuctionAsync(carShipActnId, null);
        }
        
        /// <remarks/>
        public void GetAuctionAsync(System.Nullable<decimal> carShipActnId, object userState) {
            // Lazy delegate caching for GetAuction, following the same pattern as the operations
            // above.
            if ((this.onBeginGetAuctionDelegate == null)) {
                this.onBeginGetAuctionDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.BeginOperationDelegate(this.OnBeginGetAuction);
            }
            if ((this.onEndGetAuctionDelegate == null)) {
                this.onEndGetAuctionDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.EndOperationDelegate(this.OnEndGetAuction);
            }
            if ((this.onGetAuctionCompletedDelegate == null)) {
                this.onGetAuctionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAuctionCompleted);
            }
            // The nullable id is boxed into element 0. When it is null, the element is a null
            // reference.
            base.InvokeAsync(this.onBeginGetAuctionDelegate, new object[] {
                        carShipActnId}, this.onEndGetAuctionDelegate, this.onGetAuctionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginSaveAuction(RENVAREX.Entities.CarShipping.CarShipAuction CarShipAuction, System.AsyncCallback callback, object asyncState) {
            // The whole CarShipAuction entity is sent as one argument; nothing here checks or
            // changes it.
            return base.Channel.BeginSaveAuction(CarShipAuction, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndSaveAuction(System.IAsyncResult result) {
            // SaveAuction answers with a nullable decimal, the same result shape as the delete and
            // SaveCarsType operations.
            return base.Channel.EndSaveAuction(result);
        }
        
        private System.IAsyncResult OnBeginSaveAuction(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the entity placed there by SaveAuctionAsync. A null entity passes
            // through as null.
            RENVAREX.Entities.CarShipping.CarShipAuction CarShipAuction = ((RENVAREX.Entities.CarShipping.CarShipAuction)(inValues[0]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginSaveAuction(CarShipAuction, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the nullable decimal result at index 0 for the completed event.
        /// </summary>
        private object[] OnEndSaveAuction(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndSaveAuction(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveAuctionCompleted for subscribers and does nothing when none is attached.
        /// </summary>
        private void OnSaveAuctionCompleted(object state) {
            if ((this.SaveAuctionCompleted != null)) {
                System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveAuctionCompleted(this, new SaveAuctionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveAuctionAsync(RENVAREX.Entities.CarShipping.CarShipAuction CarShipAuction) {
            // Null userState, so completions of overlapping saves look the same to handlers.
            this.SaveAuctionAsync(CarShipAuction, null);
        }
        
        /// <remarks/>
        public void SaveAuctionAsync(RENVAREX.Entities.CarShipping.CarShipAuction CarShipAuction, object userState) {
            // Delegates are created on first use and kept for the life of the client.
            if ((this.onBeginSaveAuctionDelegate == null)) {
                this.onBeginSaveAuctionDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.BeginOperationDelegate(this.OnBeginSaveAuction);
            }
            if ((this.onEndSaveAuctionDelegate == null)) {
                this.onEndSaveAuctionDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.EndOperationDelegate(this.OnEndSaveAuction);
            }
            if ((this.onSaveAuctionCompletedDelegate == null)) {
                this.onSaveAuctionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAuctionCompleted);
            }
            // The auction entity travels as the only element of the argument array.
            base.InvokeAsync(this.onBeginSaveAuctionDelegate, new object[] {
                        CarShipAuction}, this.onEndSaveAuctionDelegate, this.onSaveAuctionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginDeleteAuction(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            // Unlike DeletePriceList, DeleteAuction takes a collection of DeletedEntityInfo, so
            // several entries go out in one call. Even an empty collection still makes one call.
            return base.Channel.BeginDeleteAuction(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndDeleteAuction(System.IAsyncResult result) {
            // A single nullable decimal comes back however many entries were sent.
            return base.Channel.EndDeleteAuction(result);
        }
        
        private System.IAsyncResult OnBeginDeleteAuction(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast must name the exact ObservableCollection type that DeleteAuctionAsync
            // stores at index 0, or it throws InvalidCastException.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginDeleteAuction(deletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteAuction(System.IAsyncResult result) {
            // The nullable decimal result goes into a one-element array for InvokeAsync.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndDeleteAuction(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteAuctionCompleted with the recorded results, error, cancellation flag and
        /// user state.
        /// </summary>
        private void OnDeleteAuctionCompleted(object state) {
            if ((this.DeleteAuctionCompleted != null)) {
                System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteAuctionCompleted(this, new DeleteAuctionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteAuctionAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            // Null userState is passed on to the completed event.
            this.DeleteAuctionAsync(deletedEntitiesInfo, null);
        }
        
        /// <remarks/>
        public void DeleteAuctionAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            // The DeleteAuction delegates are built once per client, as for every operation here.
            if ((this.onBeginDeleteAuctionDelegate == null)) {
                this.onBeginDeleteAuctionDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.BeginOperationDelegate(this.OnBeginDeleteAuction);
            }
            if ((this.onEndDeleteAuctionDelegate == null)) {
                this.onEndDeleteAuctionDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.EndOperationDelegate(this.OnEndDeleteAuction);
            }
            if ((this.onDeleteAuctionCompletedDelegate == null)) {
                this.onDeleteAuctionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteAuctionCompleted);
            }
            // The whole collection is element 0. Its items are not unpacked into separate array
            // slots.
            base.InvokeAsync(this.onBeginDeleteAuctionDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteAuctionDelegate, this.onDeleteAuctionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginGetMaxCarShipActnNum(System.AsyncCallback callback, object asyncState) {
            // The only arguments are callback and asyncState, because the operation takes no
            // inputs.
            return base.Channel.BeginGetMaxCarShipActnNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndGetMaxCarShipActnNum(System.IAsyncResult result) {
            // The maximum auction number comes back as a string, not a numeric type.
            return base.Channel.EndGetMaxCarShipActnNum(result);
        }
        
        /// <summary>
        /// For this operation inValues is null, because GetMaxCarShipActnNumAsync passes null to
        /// InvokeAsync. This method never indexes it.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxCarShipActnNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginGetMaxCarShipActnNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxCarShipActnNum(System.IAsyncResult result) {
            // The string result is placed at index 0 like every other operation's result.
            string retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndGetMaxCarShipActnNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMaxCarShipActnNumCompleted only when a handler is subscribed.
        /// </summary>
        private void OnGetMaxCarShipActnNumCompleted(object state) {
            if ((this.GetMaxCarShipActnNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxCarShipActnNumCompleted(this, new GetMaxCarShipActnNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMaxCarShipActnNumAsync() {
            // Null userState goes through to the completed event.
            this.GetMaxCarShipActnNumAsync(null);
        }
        
        /// <remarks/>
        public void GetMaxCarShipActnNumAsync(object userState) {
            // The same once-per-client delegate caching, using the GetMaxCarShipActnNum fields.
            if ((this.onBeginGetMaxCarShipActnNumDelegate == null)) {
                this.onBeginGetMaxCarShipActnNumDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.BeginOperationDelegate(this.OnBeginGetMaxCarShipActnNum);
            }
            if ((this.onEndGetMaxCarShipActnNumDelegate == null)) {
                this.onEndGetMaxCarShipActnNumDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.EndOperationDelegate(this.OnEndGetMaxCarShipActnNum);
            }
            if ((this.onGetMaxCarShipActnNumCompletedDelegate == null)) {
                this.onGetMaxCarShipActnNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxCarShipActnNumCompleted);
            }
            // Null stands in for the argument array because there are no inputs. Any future
            // parameter would need an array here and matching indexing in
            // OnBeginGetMaxCarShipActnNum.
            base.InvokeAsync(this.onBeginGetMaxCarShipActnNumDelegate, null, this.onEndGetMaxCarShipActnNumDelegate, this.onGetMaxCarShipActnNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginGetCarsType(System.Nullable<decimal> carShipCarTypeId, System.AsyncCallback callback, object asyncState) {
            // The nullable car type id is forwarded unchanged, including when it is null.
            return base.Channel.BeginGetCarsType(carShipCarTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.CarShipping.CarShipCarsType RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndGetCarsType(System.IAsyncResult result) {
            // Returns a single CarShipCarsType, not a collection as the auction and price-list
            // lookups do.
            return base.Channel.EndGetCarsType(result);
        }
        
        private System.IAsyncResult OnBeginGetCarsType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null id unboxes to an empty Nullable<decimal> without error, the same as in
            // OnBeginGetAuction.
            System.Nullable<decimal> carShipCarTypeId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginGetCarsType(carShipCarTypeId, callback, asyncState);
        }
        
        private object[] OnEndGetCarsType(System.IAsyncResult result) {
            // The single entity, or null if the service returns none, is stored at index 0.
            RENVAREX.Entities.CarShipping.CarShipCarsType retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndGetCarsType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetCarsTypeCompleted with typed args and skips it when nobody is listening.
        /// </summary>
        private void OnGetCarsTypeCompleted(object state) {
            if ((this.GetCarsTypeCompleted != null)) {
                System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCarsTypeCompleted(this, new GetCarsTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetCarsTypeAsync(System.Nullable<decimal> carShipCarTypeId) {
            // Null userState goes through to the completed event.
            this.GetCarsTypeAsync(carShipCarTypeId, null);
        }
        
        /// <remarks/>
        public void GetCarsTypeAsync(System.Nullable<decimal> carShipCarTypeId, object userState) {
            // The GetCarsType delegates are created on first use and reused afterwards.
            if ((this.onBeginGetCarsTypeDelegate == null)) {
                this.onBeginGetCarsTypeDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.BeginOperationDelegate(this.OnBeginGetCarsType);
            }
            if ((this.onEndGetCarsTypeDelegate == null)) {
                this.onEndGetCarsTypeDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.EndOperationDelegate(this.OnEndGetCarsType);
            }
            if ((this.onGetCarsTypeCompletedDelegate == null)) {
                this.onGetCarsTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCarsTypeCompleted);
            }
            // The nullable id is element 0, boxed as a null reference when it has no value.
            base.InvokeAsync(this.onBeginGetCarsTypeDelegate, new object[] {
                        carShipCarTypeId}, this.onEndGetCarsTypeDelegate, this.onGetCarsTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginSaveCarsType(RENVAREX.Entities.CarShipping.CarShipCarsType carsType, System.AsyncCallback callback, object asyncState) {
            // The car type entity goes to the channel as one value.
            return base.Channel.BeginSaveCarsType(carsType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndSaveCarsType(System.IAsyncResult result) {
            // Like SaveAuction, SaveCarsType answers with a nullable decimal.
            return base.Channel.EndSaveCarsType(result);
        }
        
        private System.IAsyncResult OnBeginSaveCarsType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the CarShipCarsType stored by SaveCarsTypeAsync.
            RENVAREX.Entities.CarShipping.CarShipCarsType carsType = ((RENVAREX.Entities.CarShipping.CarShipCarsType)(inValues[0]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginSaveCarsType(carsType, callback, asyncState);
        }
        
        private object[] OnEndSaveCarsType(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndSaveCarsType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveCarsTypeCompleted only when at least one handler is attached.
        /// </summary>
        private void OnSaveCarsTypeCompleted(object state) {
            if ((this.SaveCarsTypeCompleted != null)) {
                System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCarsTypeCompleted(this, new SaveCarsTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveCarsTypeAsync(RENVAREX.Entities.CarShipping.CarShipCarsType carsType) {
            // Null userState goes through to the completed event.
            this.SaveCarsTypeAsync(carsType, null);
        }
        
        /// <remarks/>
        public void SaveCarsTypeAsync(RENVAREX.Entities.CarShipping.CarShipCarsType carsType, object userState) {
            // The SaveCarsType delegates are cached per client, as for the other operations.
            if ((this.onBeginSaveCarsTypeDelegate == null)) {
                this.onBeginSaveCarsTypeDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.BeginOperationDelegate(this.OnBeginSaveCarsType);
            }
            if ((this.onEndSaveCarsTypeDelegate == null)) {
                this.onEndSaveCarsTypeDelegate = new System.ServiceModel.ClientBase<svcCarShipping>.EndOperationDelegate(this.OnEndSaveCarsType);
            }
            if ((this.onSaveCarsTypeCompletedDelegate == null)) {
                this.onSaveCarsTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCarsTypeCompleted);
            }
            // The car type entity is the only element of the argument array.
            base.InvokeAsync(this.onBeginSaveCarsTypeDelegate, new object[] {
                        carsType}, this.onEndSaveCarsTypeDelegate, this.onSaveCarsTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginDeleteCarsType(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            // Takes a collection of DeletedEntityInfo, like DeleteAuction and unlike
            // DeletePriceList.
            return base.Channel.BeginDeleteCarsType(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndDeleteCarsType(System.IAsyncResult result) {
            // One nullable decimal comes back for the whole collection.
            return base.Channel.EndDeleteCarsType(result);
        }
        
        private System.IAsyncResult OnBeginDeleteCarsType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast must match the exact collection type placed at index 0, or it throws
            // InvalidCastException.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginDeleteCarsType(deletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteCarsType(System.IAsyncResult result) {
            // The result is packed at index 0, the position every completed-args class here reads
            // from Results.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndDeleteCarsType(result);
            return new object[] {
                    retVal};
        }
        }
}
