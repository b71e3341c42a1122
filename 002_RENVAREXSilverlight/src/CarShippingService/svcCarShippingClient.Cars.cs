/*
 * Implements the Silverlight proxy calls for car shipping: saving and deleting cars, navigating
 * between them, and several lookups such as counts, voucher ids and per-country lists. Every
 * operation follows the same chain. The public XAsync method packs its arguments into an object
 * array and hands three delegates to ClientBase.InvokeAsync. OnBeginX unpacks that array by
 * position and calls the explicit interface BeginX, which forwards to the channel. OnEndX calls
 * EndX and wraps the reply in a one-element array, and OnXCompleted raises the operation's event.
 * Delegates are created on first use and reused afterwards.
 */
namespace RENVAREX.Silverlight.CarShippingService {
    using System;



    public partial class svcCarShippingClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>, RENVAREX.Silverlight.CarShippingService.svcCarShipping {
        /// <summary>
        /// Explicit implementation of the contract's Begin method. It forwards to the channel's
        /// asynchronous call and passes callback and asyncState through untouched, so the channel
        /// can signal completion. Because it is explicit, it can only be reached through the
        /// interface type, which is why the OnBegin helpers cast this first. The EditorBrowsable
        /// Advanced setting keeps it out of normal code completion, so callers are steered to
        /// SaveCarAsync.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginSaveCar(RENVAREX.Entities.CarShipping.CarShipCars carShipCars, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCarsd> obsCarShipCarsd, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCar(carShipCars, obsCarShipCarsd, obsDeletedEntityInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the save that BeginSaveCar started and needs that same IAsyncResult back. The
        /// nullable decimal reply from the channel is returned unchanged, so a null reply stays
        /// null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndSaveCar(System.IAsyncResult result) {
            return base.Channel.EndSaveCar(result);
        }
        
        /// <summary>
        /// Runs as the BeginOperationDelegate given to InvokeAsync. inValues is the array built in
        /// SaveCarAsync: index 0 is the car, 1 is the detail collection and 2 is the deleted-entity
        /// list. Reordering either side makes these casts throw InvalidCastException or sends the
        /// wrong collection.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.CarShipping.CarShipCars carShipCars = ((RENVAREX.Entities.CarShipping.CarShipCars)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCarsd> obsCarShipCarsd = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCarsd>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            // The cast to the interface is required because BeginSaveCar is implemented explicitly
            // and cannot be called on the class itself.
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginSaveCar(carShipCars, obsCarShipCarsd, obsDeletedEntityInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Runs as the EndOperationDelegate. The reply goes into a one-element array because
        /// InvokeAsync carries results as object[], and SaveCarCompletedEventArgs later receives
        /// that array as e.Results.
        /// </summary>
        private object[] OnEndSaveCar(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndSaveCar(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback. state is the InvokeAsyncCompletedEventArgs that
        /// ClientBase built after the end delegate ran. When nothing is subscribed to
        /// SaveCarCompleted, the outcome, including any error, is dropped without notice.
        /// </summary>
        private void OnSaveCarCompleted(object state) {
            if ((this.SaveCarCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied as they are, so a handler
                // should check Error before reading the result. The userState passed to
                // SaveCarAsync comes back here unchanged, which lets a handler tell overlapping
                // saves apart.
                this.SaveCarCompleted(this, new SaveCarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState, so SaveCarCompleted handlers cannot tell apart
        /// concurrent saves started through it.
        /// </summary>
        public void SaveCarAsync(RENVAREX.Entities.CarShipping.CarShipCars carShipCars, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCarsd> obsCarShipCarsd, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo) {
            this.SaveCarAsync(carShipCars, obsCarShipCarsd, obsDeletedEntityInfo, null);
        }
        
        /// <summary>
        /// Starts the save without blocking, and the outcome arrives only through SaveCarCompleted.
        /// The three delegates are created on the first call and reused afterwards, so a repeated
        /// save allocates only its argument array.
        /// </summary>
        public void SaveCarAsync(RENVAREX.Entities.CarShipping.CarShipCars carShipCars, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCarsd> obsCarShipCarsd, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, object userState) {
            if ((this.onBeginSaveCarDelegate == null)) {
                this.onBeginSaveCarDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.BeginOperationDelegate(this.OnBeginSaveCar);
            }
            if ((this.onEndSaveCarDelegate == null)) {
                this.onEndSaveCarDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.EndOperationDelegate(this.OnEndSaveCar);
            }
            if ((this.onSaveCarCompletedDelegate == null)) {
                this.onSaveCarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCarCompleted);
            }
            // The order in this array (car, details, deleted entries) is exactly what
            // OnBeginSaveCar relies on when it reads indexes 0 to 2.
            base.InvokeAsync(this.onBeginSaveCarDelegate, new object[] {
                        carShipCars,
                        obsCarShipCarsd,
                        obsDeletedEntityInfo}, this.onEndSaveCarDelegate, this.onSaveCarCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin method for deletion. Like the other Begin methods, it only forwards to
        /// the channel with the caller's callback and state.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginDeleteCar(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCar(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the channel's nullable decimal reply for the delete unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndDeleteCar(System.IAsyncResult result) {
            return base.Channel.EndDeleteCar(result);
        }
        
        /// <summary>
        /// Reads the single deleted-entity collection from index 0, which matches the one-element
        /// array that DeleteCarAsync builds.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteCar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginDeleteCar(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the delete reply in a one-element array so DeleteCarCompletedEventArgs can read it
        /// from e.Results.
        /// </summary>
        private object[] OnEndDeleteCar(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndDeleteCar(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteCarCompleted only when a handler is attached; with no handler, the reply
        /// and any error are discarded.
        /// </summary>
        private void OnDeleteCarCompleted(object state) {
            if ((this.DeleteCarCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCarCompleted(this, new DeleteCarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Short overload that passes a null userState, like the other single-purpose overloads in
        /// this class.
        /// </summary>
        public void DeleteCarAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteCarAsync(deletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate caching as SaveCarAsync but with its own three fields, so
        /// this operation's completion only ever reaches DeleteCarCompleted handlers.
        /// </summary>
        public void DeleteCarAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteCarDelegate == null)) {
                this.onBeginDeleteCarDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.BeginOperationDelegate(this.OnBeginDeleteCar);
            }
            if ((this.onEndDeleteCarDelegate == null)) {
                this.onEndDeleteCarDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.EndOperationDelegate(this.OnEndDeleteCar);
            }
            if ((this.onDeleteCarCompletedDelegate == null)) {
                this.onDeleteCarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCarCompleted);
            }
            // A null collection is still placed in the array and reaches BeginDeleteCar as null,
            // because nothing on this path checks it.
            base.InvokeAsync(this.onBeginDeleteCarDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteCarDelegate, this.onDeleteCarCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin method that takes the car id as a decimal value and forwards it to the
        /// channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginGetContAmountArvDate(decimal carShipCarId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetContAmountArvDate(carShipCarId, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is a string-to-string dictionary, returned exactly as the channel gives it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, string> RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndGetContAmountArvDate(System.IAsyncResult result) {
            return base.Channel.EndGetContAmountArvDate(result);
        }
        
        /// <summary>
        /// Unboxing to decimal only works when the boxed value is exactly a decimal. That holds
        /// because GetContAmountArvDateAsync boxes its decimal parameter: for example, 42m placed
        /// in the array comes back here as 42m, while a boxed int in that slot would throw
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetContAmountArvDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal carShipCarId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginGetContAmountArvDate(carShipCarId, callback, asyncState);
        }
        
        /// <summary>
        /// The dictionary goes into slot 0 of the results array, where
        /// GetContAmountArvDateCompletedEventArgs receives it.
        /// </summary>
        private object[] OnEndGetContAmountArvDate(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, string> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndGetContAmountArvDate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Follows the shared completion pattern: with no handler attached, no notification is sent
        /// and the reply is lost.
        /// </summary>
        private void OnGetContAmountArvDateCompleted(object state) {
            if ((this.GetContAmountArvDateCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetContAmountArvDateCompleted(this, new GetContAmountArvDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void GetContAmountArvDateAsync(decimal carShipCarId) {
            this.GetContAmountArvDateAsync(carShipCarId, null);
        }
        
        /// <summary>
        /// Each call boxes its own carShipCarId into a fresh array, so several lookups can be in
        /// flight at once while sharing the cached delegates.
        /// </summary>
        public void GetContAmountArvDateAsync(decimal carShipCarId, object userState) {
            if ((this.onBeginGetContAmountArvDateDelegate == null)) {
                this.onBeginGetContAmountArvDateDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.BeginOperationDelegate(this.OnBeginGetContAmountArvDate);
            }
            if ((this.onEndGetContAmountArvDateDelegate == null)) {
                this.onEndGetContAmountArvDateDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.EndOperationDelegate(this.OnEndGetContAmountArvDate);
            }
            if ((this.onGetContAmountArvDateCompletedDelegate == null)) {
                this.onGetContAmountArvDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetContAmountArvDateCompleted);
            }
            base.InvokeAsync(this.onBeginGetContAmountArvDateDelegate, new object[] {
                        carShipCarId}, this.onEndGetContAmountArvDateDelegate, this.onGetContAmountArvDateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin method for an operation that takes no input besides callback and state.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginGetMaxCarShipCarNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxCarShipCarNum(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the channel's string reply unchanged, so a null reply passes through as null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndGetMaxCarShipCarNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxCarShipCarNum(result);
        }
        
        /// <summary>
        /// inValues is never read here, because GetMaxCarShipCarNumAsync passes null instead of an
        /// array; indexing it would throw NullReferenceException.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxCarShipCarNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginGetMaxCarShipCarNum(callback, asyncState);
        }
        
        /// <summary>
        /// Even with no inputs, the reply is still wrapped in a one-element array so the event args
        /// can read it at index 0.
        /// </summary>
        private object[] OnEndGetMaxCarShipCarNum(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndGetMaxCarShipCarNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMaxCarShipCarNumCompleted with the wrapped string, but only when a handler is
        /// subscribed.
        /// </summary>
        private void OnGetMaxCarShipCarNumCompleted(object state) {
            if ((this.GetMaxCarShipCarNumCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxCarShipCarNumCompleted(this, new GetMaxCarShipCarNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void GetMaxCarShipCarNumAsync() {
            this.GetMaxCarShipCarNumAsync(null);
        }
        
        /// <summary>
        /// No argument array is built for this operation, which is why OnBeginGetMaxCarShipCarNum
        /// must leave inValues alone.
        /// </summary>
        public void GetMaxCarShipCarNumAsync(object userState) {
            if ((this.onBeginGetMaxCarShipCarNumDelegate == null)) {
                this.onBeginGetMaxCarShipCarNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.BeginOperationDelegate(this.OnBeginGetMaxCarShipCarNum);
            }
            if ((this.onEndGetMaxCarShipCarNumDelegate == null)) {
                this.onEndGetMaxCarShipCarNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.EndOperationDelegate(this.OnEndGetMaxCarShipCarNum);
            }
            if ((this.onGetMaxCarShipCarNumCompletedDelegate == null)) {
                this.onGetMaxCarShipCarNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxCarShipCarNumCompleted);
            }
            // The argument array is null because the operation takes no parameters.
            base.InvokeAsync(this.onBeginGetMaxCarShipCarNumDelegate, null, this.onEndGetMaxCarShipCarNumDelegate, this.onGetMaxCarShipCarNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the car number and navigation value strings to the channel exactly as given.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginNavigationCars(string carShipCarNum, string nvValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigationCars(carShipCarNum, nvValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the nullable decimal reply unchanged, so a null reply stays null for
        /// NavigationCarsCompleted handlers.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndNavigationCars(System.IAsyncResult result) {
            return base.Channel.EndNavigationCars(result);
        }
        
        /// <summary>
        /// Index 0 holds the car number and index 1 the navigation value, the same order
        /// NavigationCarsAsync uses. Casting a null reference to string is allowed, so null inputs
        /// reach the channel as null instead of failing here.
        /// </summary>
        private System.IAsyncResult OnBeginNavigationCars(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string carShipCarNum = ((string)(inValues[0]));
            string nvValue = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginNavigationCars(carShipCarNum, nvValue, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the nullable reply into slot 0; a reply without a value is stored as a null
        /// reference.
        /// </summary>
        private object[] OnEndNavigationCars(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndNavigationCars(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Follows the shared completion pattern; e.UserState echoes whatever userState was given
        /// to NavigationCarsAsync.
        /// </summary>
        private void OnNavigationCarsCompleted(object state) {
            if ((this.NavigationCarsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.NavigationCarsCompleted(this, new NavigationCarsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void NavigationCarsAsync(string carShipCarNum, string nvValue) {
            this.NavigationCarsAsync(carShipCarNum, nvValue, null);
        }
        
        /// <summary>
        /// Both strings go into the array in the order that OnBeginNavigationCars reads them back.
        /// Swapping them would still compile but would send the values to the wrong parameters.
        /// </summary>
        public void NavigationCarsAsync(string carShipCarNum, string nvValue, object userState) {
            if ((this.onBeginNavigationCarsDelegate == null)) {
                this.onBeginNavigationCarsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.BeginOperationDelegate(this.OnBeginNavigationCars);
            }
            if ((this.onEndNavigationCarsDelegate == null)) {
                this.onEndNavigationCarsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.EndOperationDelegate(this.OnEndNavigationCars);
            }
            if ((this.onNavigationCarsCompletedDelegate == null)) {
                this.onNavigationCarsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationCarsCompleted);
            }
            base.InvokeAsync(this.onBeginNavigationCarsDelegate, new object[] {
                        carShipCarNum,
                        nvValue}, this.onEndNavigationCarsDelegate, this.onNavigationCarsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin method for the chassis or lot count; it forwards two strings and a decimal id to
        /// the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginGetCountChassisLot(string name, string type, decimal carShipId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCountChassisLot(name, type, carShipId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the nullable int reply; a null reply passes through unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<int> RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndGetCountChassisLot(System.IAsyncResult result) {
            return base.Channel.EndGetCountChassisLot(result);
        }
        
        /// <summary>
        /// Makes three positional reads: name at 0, type at 1 and carShipId at 2. The cast at index
        /// 2 unboxes, so only a boxed decimal works there, and GetCountChassisLotAsync guarantees
        /// this through its parameter type.
        /// </summary>
        private System.IAsyncResult OnBeginGetCountChassisLot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string name = ((string)(inValues[0]));
            string type = ((string)(inValues[1]));
            decimal carShipId = ((decimal)(inValues[2]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginGetCountChassisLot(name, type, carShipId, callback, asyncState);
        }
        
        /// <summary>
        /// Stores the nullable int in slot 0 of the results array for
        /// GetCountChassisLotCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetCountChassisLot(System.IAsyncResult result) {
            System.Nullable<int> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndGetCountChassisLot(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetCountChassisLotCompleted only when a handler is attached.
        /// </summary>
        private void OnGetCountChassisLotCompleted(object state) {
            if ((this.GetCountChassisLotCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCountChassisLotCompleted(this, new GetCountChassisLotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void GetCountChassisLotAsync(string name, string type, decimal carShipId) {
            this.GetCountChassisLotAsync(name, type, carShipId, null);
        }
        
        /// <summary>
        /// The order name, type, carShipId must stay aligned with the indexes in
        /// OnBeginGetCountChassisLot. Because both name and type are strings, exchanging them would
        /// compile and silently send the wrong values.
        /// </summary>
        public void GetCountChassisLotAsync(string name, string type, decimal carShipId, object userState) {
            if ((this.onBeginGetCountChassisLotDelegate == null)) {
                this.onBeginGetCountChassisLotDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.BeginOperationDelegate(this.OnBeginGetCountChassisLot);
            }
            if ((this.onEndGetCountChassisLotDelegate == null)) {
                this.onEndGetCountChassisLotDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.EndOperationDelegate(this.OnEndGetCountChassisLot);
            }
            if ((this.onGetCountChassisLotCompletedDelegate == null)) {
                this.onGetCountChassisLotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCountChassisLotCompleted);
            }
            base.InvokeAsync(this.onBeginGetCountChassisLotDelegate, new object[] {
                        name,
                        type,
                        carShipId}, this.onEndGetCountChassisLotDelegate, this.onGetCountChassisLotCompletedDelegate, userState);
        }
        
        /// <summary>
        /// countryId is nullable, so a call without a country can be sent as null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginGetCShCarsdFromCountryId(System.Nullable<decimal> countryId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCShCarsdFromCountryId(countryId, callback, asyncState);
        }
        
        /// <summary>
        /// The per-country reply is an observable collection, returned as the channel gives it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShCarsd> RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndGetCShCarsdFromCountryId(System.IAsyncResult result) {
            return base.Channel.EndGetCShCarsdFromCountryId(result);
        }
        
        /// <summary>
        /// Casting to Nullable&lt;decimal&gt; handles both forms of the boxed value. A null slot
        /// produces a countryId without a value, and a boxed decimal such as 5m produces a
        /// countryId of 5m. This works because boxing a nullable stores either null or the plain
        /// decimal, and unboxing to Nullable&lt;decimal&gt; accepts both.
        /// </summary>
        private System.IAsyncResult OnBeginGetCShCarsdFromCountryId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> countryId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginGetCShCarsdFromCountryId(countryId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned collection in a one-element array for the completed event args.
        /// </summary>
        private object[] OnEndGetCShCarsdFromCountryId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShCarsd> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndGetCShCarsdFromCountryId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetCShCarsdFromCountryIdCompleted only when something is subscribed.
        /// </summary>
        private void OnGetCShCarsdFromCountryIdCompleted(object state) {
            if ((this.GetCShCarsdFromCountryIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCShCarsdFromCountryIdCompleted(this, new GetCShCarsdFromCountryIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCShCarsdFromCountryIdAsync(System.Nullable<decimal> countryId) {
            this.GetCShCarsdFromCountryIdAsync(countryId, null);
        }
        
        /// <summary>
        /// A null countryId is boxed as a null reference in the array, and
        /// OnBeginGetCShCarsdFromCountryId turns it back into a nullable without a value.
        /// </summary>
        public void GetCShCarsdFromCountryIdAsync(System.Nullable<decimal> countryId, object userState) {
            if ((this.onBeginGetCShCarsdFromCountryIdDelegate == null)) {
                this.onBeginGetCShCarsdFromCountryIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.BeginOperationDelegate(this.OnBeginGetCShCarsdFromCountryId);
            }
            if ((this.onEndGetCShCarsdFromCountryIdDelegate == null)) {
                this.onEndGetCShCarsdFromCountryIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.EndOperationDelegate(this.OnEndGetCShCarsdFromCountryId);
            }
            if ((this.onGetCShCarsdFromCountryIdCompletedDelegate == null)) {
                this.onGetCShCarsdFromCountryIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCShCarsdFromCountryIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetCShCarsdFromCountryIdDelegate, new object[] {
                        countryId}, this.onEndGetCShCarsdFromCountryIdDelegate, this.onGetCShCarsdFromCountryIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin method for the voucher id lookup, keyed by the car id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginGetVchrIdCarShip(decimal carShipCarId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrIdCarShip(carShipCarId, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is an observable collection of decimals, returned unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<decimal> RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndGetVchrIdCarShip(System.IAsyncResult result) {
            return base.Channel.EndGetVchrIdCarShip(result);
        }
        
        /// <summary>
        /// Unboxes the car id from index 0; the array built by GetVchrIdCarShipAsync always holds a
        /// boxed decimal in that slot.
        /// </summary>
        private System.IAsyncResult OnBeginGetVchrIdCarShip(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal carShipCarId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginGetVchrIdCarShip(carShipCarId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the collection into slot 0 so GetVchrIdCarShipCompletedEventArgs can read it from
        /// e.Results.
        /// </summary>
        private object[] OnEndGetVchrIdCarShip(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<decimal> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndGetVchrIdCarShip(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no handler attached, the voucher ids and any error are discarded.
        /// </summary>
        private void OnGetVchrIdCarShipCompleted(object state) {
            if ((this.GetVchrIdCarShipCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrIdCarShipCompleted(this, new GetVchrIdCarShipCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVchrIdCarShipAsync(decimal carShipCarId) {
            this.GetVchrIdCarShipAsync(carShipCarId, null);
        }
        
        /// <summary>
        /// Uses the same caching and dispatch as the other operations, under this operation's own
        /// delegate fields.
        /// </summary>
        public void GetVchrIdCarShipAsync(decimal carShipCarId, object userState) {
            if ((this.onBeginGetVchrIdCarShipDelegate == null)) {
                this.onBeginGetVchrIdCarShipDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.BeginOperationDelegate(this.OnBeginGetVchrIdCarShip);
            }
            if ((this.onEndGetVchrIdCarShipDelegate == null)) {
                this.onEndGetVchrIdCarShipDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.EndOperationDelegate(this.OnEndGetVchrIdCarShip);
            }
            if ((this.onGetVchrIdCarShipCompletedDelegate == null)) {
                this.onGetVchrIdCarShipCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrIdCarShipCompleted);
            }
            base.InvokeAsync(this.onBeginGetVchrIdCarShipDelegate, new object[] {
                        carShipCarId}, this.onEndGetVchrIdCarShipDelegate, this.onGetVchrIdCarShipCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole car entity to the channel for the flag update.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginUpdateCompletExpensFlag(RENVAREX.Entities.CarShipping.CarShipCars carShipCars, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateCompletExpensFlag(carShipCars, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a plain int rather than a nullable one, so no null reply can come through this
        /// method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndUpdateCompletExpensFlag(System.IAsyncResult result) {
            return base.Channel.EndUpdateCompletExpensFlag(result);
        }
        
        /// <summary>
        /// Reads the car entity back from index 0 of the array built by
        /// UpdateCompletExpensFlagAsync.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateCompletExpensFlag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.CarShipping.CarShipCars carShipCars = ((RENVAREX.Entities.CarShipping.CarShipCars)(inValues[0]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginUpdateCompletExpensFlag(carShipCars, callback, asyncState);
        }
        
        /// <summary>
        /// The int is boxed into slot 0 of the results array, where
        /// UpdateCompletExpensFlagCompletedEventArgs reads it back.
        /// </summary>
        private object[] OnEndUpdateCompletExpensFlag(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndUpdateCompletExpensFlag(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises UpdateCompletExpensFlagCompleted only when a handler is attached.
        /// </summary>
        private void OnUpdateCompletExpensFlagCompleted(object state) {
            if ((this.UpdateCompletExpensFlagCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateCompletExpensFlagCompleted(this, new UpdateCompletExpensFlagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateCompletExpensFlagAsync(RENVAREX.Entities.CarShipping.CarShipCars carShipCars) {
            this.UpdateCompletExpensFlagAsync(carShipCars, null);
        }
        
        /// <summary>
        /// The entity reference goes into a one-element array, matching the single read in
        /// OnBeginUpdateCompletExpensFlag.
        /// </summary>
        public void UpdateCompletExpensFlagAsync(RENVAREX.Entities.CarShipping.CarShipCars carShipCars, object userState) {
            if ((this.onBeginUpdateCompletExpensFlagDelegate == null)) {
                this.onBeginUpdateCompletExpensFlagDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.BeginOperationDelegate(this.OnBeginUpdateCompletExpensFlag);
            }
            if ((this.onEndUpdateCompletExpensFlagDelegate == null)) {
                this.onEndUpdateCompletExpensFlagDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.EndOperationDelegate(this.OnEndUpdateCompletExpensFlag);
            }
            if ((this.onUpdateCompletExpensFlagCompletedDelegate == null)) {
                this.onUpdateCompletExpensFlagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateCompletExpensFlagCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateCompletExpensFlagDelegate, new object[] {
                        carShipCars}, this.onEndUpdateCompletExpensFlagDelegate, this.onUpdateCompletExpensFlagCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the where string unchanged to the channel; nothing here checks or builds its
        /// contents.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginGetCarCount(string where, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCarCount(where, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is a single report entity, handed back exactly as the channel returns it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.CShCarsRepEntity RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndGetCarCount(System.IAsyncResult result) {
            return base.Channel.EndGetCarCount(result);
        }
        
        /// <summary>
        /// Reads the where string from index 0; a null value there is cast without error and sent
        /// on as null.
        /// </summary>
        private System.IAsyncResult OnBeginGetCarCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string where = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginGetCarCount(where, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the report entity in a one-element array for GetCarCountCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetCarCount(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.CShCarsRepEntity retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndGetCarCount(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Follows the shared completion pattern: no subscriber means no notification.
        /// </summary>
        private void OnGetCarCountCompleted(object state) {
            if ((this.GetCarCountCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCarCountCompleted(this, new GetCarCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Short overload that forwards with a null userState, so GetCarCountCompleted handlers see
        /// e.UserState as null.
        /// </summary>
        public void GetCarCountAsync(string where) {
            this.GetCarCountAsync(where, null);
        }
    }
}
