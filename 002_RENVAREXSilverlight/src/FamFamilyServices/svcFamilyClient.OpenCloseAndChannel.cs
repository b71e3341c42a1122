/*
 * Exposes the family service's operations for asynchronous use. Each public XxxAsync method hands
 * a begin delegate, an end delegate and a completion callback to ClientBase.InvokeAsync.
 * InvokeAsync runs the begin/end pair, then posts the callback, which raises the matching
 * Completed event with the results, error, cancel flag and the caller's user state. Opening and
 * closing the connection follow the same three-delegate pattern. CreateChannel supplies a private
 * nested channel whose Begin/End pairs pass an operation name and packed arguments to ChannelBase
 * and cast the reply to the contract's type.
 */
namespace RENVAREX.Silverlight.FamFamilyServices {
    using System;
    
    
    public partial class svcFamilyClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>, RENVAREX.Silverlight.FamFamilyServices.svcFamily {
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once OnEndGetComTypeId has
        /// finished; state carries the object[] that the end delegate returned, plus any captured
        /// exception. It re-wraps that outcome in the operation's own event args type, so
        /// subscribers read a typed result instead of a raw array.
        /// </summary>
        private void OnGetComTypeIdCompleted(object state) {
            // With no subscribers nothing is raised, so the reply and any error from this call are
            // simply dropped at this point.
            if ((this.GetComTypeIdCompleted != null)) {
                // The cast holds because InvokeAsync passes an InvokeAsyncCompletedEventArgs as
                // the state for every completion callback it posts.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are passed on in that order; when Error
                // is set, Results is not a reply to rely on, and reading the typed result is left
                // to the event args class.
                this.GetComTypeIdCompleted(this, new GetComTypeIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state, so handlers of overlapping calls cannot tell them apart
        /// through UserState; use the two-argument overload for that.
        /// </summary>
        public void GetComTypeIdAsync(string vTypeName) {
            this.GetComTypeIdAsync(vTypeName, null);
        }
        
        /// <summary>
        /// Starts the ComTypeId lookup without blocking; the outcome arrives later through
        /// GetComTypeIdCompleted, raised by OnGetComTypeIdCompleted.
        /// </summary>
        public void GetComTypeIdAsync(string vTypeName, object userState) {
            // Each of the three delegates is created on the first call and kept in a field, so
            // later calls on the same client reuse the same delegate instances instead of
            // allocating new ones.
            if ((this.onBeginGetComTypeIdDelegate == null)) {
                this.onBeginGetComTypeIdDelegate = new BeginOperationDelegate(this.OnBeginGetComTypeId);
            }
            if ((this.onEndGetComTypeIdDelegate == null)) {
                this.onEndGetComTypeIdDelegate = new EndOperationDelegate(this.OnEndGetComTypeId);
            }
            // The completion delegate is what InvokeAsync posts back through the synchronization
            // context captured for the call, which lets handlers touch UI objects when the call
            // began on the UI thread.
            if ((this.onGetComTypeIdCompletedDelegate == null)) {
                this.onGetComTypeIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetComTypeIdCompleted);
            }
            // The single-element array becomes the inValues given to the begin delegate, so the
            // position of vTypeName must match what OnBeginGetComTypeId expects; userState is
            // passed through untouched to the Completed event.
            base.InvokeAsync(this.onBeginGetComTypeIdDelegate, new object[] {
                        vTypeName}, this.onEndGetComTypeIdDelegate, this.onGetComTypeIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin delegate for OpenAsync; inValues is ignored (OpenAsync passes null), and the call
        /// goes through ICommunicationObject so the client's own connection starts opening.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// EndOpen completes the open and rethrows any failure; InvokeAsync then records that
        /// exception as the event's Error instead of letting it escape.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            // Opening yields no values, so null is returned, and OnOpenCompleted builds a plain
            // AsyncCompletedEventArgs with no result.
            return null;
        }
        
        /// <summary>
        /// Raises OpenCompleted on the posted context; a handler should check Error before sending
        /// requests, because a failed open leaves the client unusable.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null user state, for callers that open a single client and need no
        /// correlation token.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Opens the connection in the background instead of waiting for the first operation to
        /// open it; the same lazy creation of cached delegates as GetComTypeIdAsync applies.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // No argument array is needed for opening, so null is passed as inValues.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin delegate for CloseAsync; like OnBeginOpen it ignores inValues and starts closing
        /// this client's own communication object.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// EndClose rethrows any failure from closing; InvokeAsync turns that into the Error seen
        /// by CloseCompleted handlers.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            // Closing produces no values, so Results stays null in the posted event args.
            return null;
        }
        
        /// <summary>
        /// Raises CloseCompleted with only error, cancel flag and user state, since a close has no
        /// result to report.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload; one close per client normally needs no token.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Starts closing the connection; after a successful close the client should not be used
        /// for further operations.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // null inValues again, since closing takes no arguments.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this to obtain the object that implements the contract; returning the
        /// nested channel makes every contract call below go through ChannelBase's named
        /// BeginInvoke/EndInvoke pairs.
        /// </summary>
        protected override RENVAREX.Silverlight.FamFamilyServices.svcFamily CreateChannel() {
            return new svcFamilyClientChannel(this);
        }
        
        private partial class svcFamilyClientChannel : ChannelBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>, RENVAREX.Silverlight.FamFamilyServices.svcFamily {
            
            /// <summary>
            /// Ties the channel to the client that created it, so the invocations below travel over
            /// that client's connection and settings.
            /// </summary>
            public svcFamilyClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily> client) : 
                    base(client) {
            }
            
            /// <summary>
            /// The operation takes no inputs, so an empty argument array is still passed, because
            /// BeginInvoke expects an array rather than null.
            /// </summary>
            public System.IAsyncResult BeginAddConstrainNotDouplicateNames(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                // The string must match the service operation's name exactly; a mismatch is only
                // discovered when the call runs, not when this code compiles.
                System.IAsyncResult _result = base.BeginInvoke("AddConstrainNotDouplicateNames", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns nothing, but EndInvoke still has to be called with the IAsyncResult from the
            /// Begin call so that a service fault is rethrown here.
            /// </summary>
            public void EndAddConstrainNotDouplicateNames(System.IAsyncResult result) {
                // EndInvoke's argument array receives out or ref values; the operations here have
                // none, so each End method passes an empty array.
                object[] _args = new object[0];
                base.EndInvoke("AddConstrainNotDouplicateNames", _args, result);
            }
            
            /// <summary>
            /// vDonorId is nullable, so a null id travels to the service as a null argument rather
            /// than being rejected on the client.
            /// </summary>
            public System.IAsyncResult BeginFindFamDonor(System.Nullable<decimal> vDonorId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                // Boxing the nullable puts either the decimal value or null into the array, and
                // BeginInvoke serializes whatever it finds there.
                _args[0] = vDonorId;
                System.IAsyncResult _result = base.BeginInvoke("FindFamDonor", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply comes back as object and is cast to the donor type; if the service answers
            /// with another type, the cast throws InvalidCastException in the caller's End call.
            /// </summary>
            public RENVAREX.Entities.OtherEntities.FamDonors_O EndFindFamDonor(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.FamDonors_O _result = ((RENVAREX.Entities.OtherEntities.FamDonors_O)(base.EndInvoke("FindFamDonor", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes the same ArgWhereOrderBy filter as ListAllDonors but asks a differently named
            /// operation, whose reply holds FamDonors_O items instead of FamDonors.
            /// </summary>
            public System.IAsyncResult BeginListAllDonors_O(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                System.IAsyncResult _result = base.BeginInvoke("ListAllDonors_O", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Cast to the observable collection type so the list can be bound directly; a null
            /// reply passes the cast and comes out as null, not as an empty collection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.FamDonors_O> EndListAllDonors_O(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.FamDonors_O> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.FamDonors_O>)(base.EndInvoke("ListAllDonors_O", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Counterpart of ListAllDonors_O that returns FamDonors entities; pick the pair whose
            /// element type the caller needs, as the two casts are not interchangeable.
            /// </summary>
            public System.IAsyncResult BeginListAllDonors(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                System.IAsyncResult _result = base.BeginInvoke("ListAllDonors", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The element type of the cast collection must be exactly FamDonors; a collection of
            /// FamDonors_O would fail this cast.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamDonors> EndListAllDonors(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamDonors> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamDonors>)(base.EndInvoke("ListAllDonors", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The donor is sent as a FamDonors_O, the same type FindFamDonor returns, so a found
            /// donor can be edited and sent back as is.
            /// </summary>
            public System.IAsyncResult BeginsaveDonor(RENVAREX.Entities.OtherEntities.FamDonors_O vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                System.IAsyncResult _result = base.BeginInvoke("saveDonor", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is unboxed to decimal; a null reply would throw NullReferenceException
            /// here, because a decimal cannot hold null.
            /// </summary>
            public decimal EndsaveDonor(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Unboxing needs the boxed value to be exactly a decimal; a reply boxed as another
                // numeric type would throw InvalidCastException.
                decimal _result = ((decimal)(base.EndInvoke("saveDonor", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes by a nullable id; the client does no check that the id is present before
            /// sending.
            /// </summary>
            public System.IAsyncResult BegindeleteDonor(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("deleteDonor", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The service's bool answer is unboxed directly, so a null reply would throw rather
            /// than read as false.
            /// </summary>
            public bool EnddeleteDonor(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("deleteDonor", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Lists families with the shared filter/order argument; the meaning of the filter is
            /// left entirely to the service.
            /// </summary>
            public System.IAsyncResult BeginListAllFamilies(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                System.IAsyncResult _result = base.BeginInvoke("ListAllFamilies", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns FamFamilies entities in an ObservableCollection ready for data binding.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamFamilies> EndListAllFamilies(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamFamilies> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamFamilies>)(base.EndInvoke("ListAllFamilies", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Removes a family by nullable id, in the same shape as the other id-based delete
            /// operations.
            /// </summary>
            public System.IAsyncResult BegindeleteFamily(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("deleteFamily", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxed bool reply; a fault raised by the service is rethrown by EndInvoke before
            /// this cast runs.
            /// </summary>
            public bool EnddeleteFamily(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("deleteFamily", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Lists relation records using the shared ArgWhereOrderBy argument.
            /// </summary>
            public System.IAsyncResult BeginListAllRelate(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                System.IAsyncResult _result = base.BeginInvoke("ListAllRelate", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Cast to a FamRelates collection; the element type must match the service's declared
            /// reply.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamRelates> EndListAllRelate(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamRelates> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamRelates>)(base.EndInvoke("ListAllRelate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches one relation by nullable id; how a missing record is reported is up to the
            /// service.
            /// </summary>
            public System.IAsyncResult BeginFindRelate(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("FindRelate", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// A null reply passes this reference cast, so callers should handle a null FamRelates.
            /// </summary>
            public RENVAREX.Entities.FAM.FamRelates EndFindRelate(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.FAM.FamRelates _result = ((RENVAREX.Entities.FAM.FamRelates)(base.EndInvoke("FindRelate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a FamRelates entity, the same type FindRelate returns, so find-edit-save round
            /// trips need no conversion.
            /// </summary>
            public System.IAsyncResult BeginsaveRelate(RENVAREX.Entities.FAM.FamRelates vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                System.IAsyncResult _result = base.BeginInvoke("saveRelate", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The decimal reply is unboxed; as with the other save operations, a null reply would
            /// throw here.
            /// </summary>
            public decimal EndsaveRelate(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("saveRelate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes a relation by nullable id.
            /// </summary>
            public System.IAsyncResult BegindeleteRelate(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("deleteRelate", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the service's success flag.
            /// </summary>
            public bool EnddeleteRelate(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("deleteRelate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Lists pay programs with the shared filter argument.
            /// </summary>
            public System.IAsyncResult BeginListAllProgram(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                System.IAsyncResult _result = base.BeginInvoke("ListAllProgram", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns FamPayPrograms items for binding.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPayPrograms> EndListAllProgram(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPayPrograms> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPayPrograms>)(base.EndInvoke("ListAllProgram", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Finds a single pay program by nullable id.
            /// </summary>
            public System.IAsyncResult BeginFindProgram(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("FindProgram", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Reference cast, so a null reply reaches the caller as null.
            /// </summary>
            public RENVAREX.Entities.FAM.FamPayPrograms EndFindProgram(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.FAM.FamPayPrograms _result = ((RENVAREX.Entities.FAM.FamPayPrograms)(base.EndInvoke("FindProgram", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves a FamPayPrograms entity; the same type is used for find and list.
            /// </summary>
            public System.IAsyncResult BeginsaveProgram(RENVAREX.Entities.FAM.FamPayPrograms vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                System.IAsyncResult _result = base.BeginInvoke("saveProgram", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Decimal reply unboxed exactly, as in the other save methods.
            /// </summary>
            public decimal EndsaveProgram(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("saveProgram", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes a pay program by nullable id.
            /// </summary>
            public System.IAsyncResult BegindeleteProgram(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("deleteProgram", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxed success flag from the service.
            /// </summary>
            public bool EnddeleteProgram(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("deleteProgram", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Lists equipment types with the shared filter argument.
            /// </summary>
            public System.IAsyncResult BeginListAllFamEquipmentTypes(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                System.IAsyncResult _result = base.BeginInvoke("ListAllFamEquipmentTypes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Element type FamEquipmentTypes must match the service reply exactly for the cast to
            /// work.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamEquipmentTypes> EndListAllFamEquipmentTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamEquipmentTypes> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamEquipmentTypes>)(base.EndInvoke("ListAllFamEquipmentTypes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Finds one equipment type by nullable id.
            /// </summary>
            public System.IAsyncResult BeginFindFamEquipmentTypes(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("FindFamEquipmentTypes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// A null reply comes through as a null entity.
            /// </summary>
            public RENVAREX.Entities.FAM.FamEquipmentTypes EndFindFamEquipmentTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.FAM.FamEquipmentTypes _result = ((RENVAREX.Entities.FAM.FamEquipmentTypes)(base.EndInvoke("FindFamEquipmentTypes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves an equipment type entity; the operation name starts with a lowercase "save",
            /// and the string must keep that exact spelling.
            /// </summary>
            public System.IAsyncResult BeginsaveFamEquipmentTypes(RENVAREX.Entities.FAM.FamEquipmentTypes vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                System.IAsyncResult _result = base.BeginInvoke("saveFamEquipmentTypes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the decimal reply; a null would throw NullReferenceException.
            /// </summary>
            public decimal EndsaveFamEquipmentTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("saveFamEquipmentTypes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes an equipment type by nullable id.
            /// </summary>
            public System.IAsyncResult BegindeleteFamEquipmentTypes(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("deleteFamEquipmentTypes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxed bool success flag.
            /// </summary>
            public bool EnddeleteFamEquipmentTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("deleteFamEquipmentTypes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Expense types are listed as FamExpenseTypes_O items, not as FamExpenseTypes
            /// entities.
            /// </summary>
            public System.IAsyncResult BeginListAllFamExpenseTypes(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                System.IAsyncResult _result = base.BeginInvoke("ListAllFamExpenseTypes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast targets the _O collection type; mixing it up with FindFamExpenseTypes'
            /// entity type fails at runtime.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Fam.FamExpenseTypes_O> EndListAllFamExpenseTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Fam.FamExpenseTypes_O> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Fam.FamExpenseTypes_O>)(base.EndInvoke("ListAllFamExpenseTypes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Finds one expense type by nullable id, but its reply type differs from the list's
            /// element type.
            /// </summary>
            public System.IAsyncResult BeginFindFamExpenseTypes(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("FindFamExpenseTypes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a FamExpenseTypes entity, while the list gives FamExpenseTypes_O, so a found
            /// item cannot go straight into a bound list of _O items.
            /// </summary>
            public RENVAREX.Entities.FAM.FamExpenseTypes EndFindFamExpenseTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.FAM.FamExpenseTypes _result = ((RENVAREX.Entities.FAM.FamExpenseTypes)(base.EndInvoke("FindFamExpenseTypes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes a FamExpenseTypes_O, so an item from the list can be saved directly; the
            /// operation name is capitalized "SaveFamExpenseTypes", unlike the lowercase save
            /// operations above.
            /// </summary>
            public System.IAsyncResult BeginSaveFamExpenseTypes(RENVAREX.Entities.OtherEntities.Fam.FamExpenseTypes_O vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                System.IAsyncResult _result = base.BeginInvoke("SaveFamExpenseTypes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unlike the decimal-returning saves, this reply is a FamExpenseTypes entity, and a
            /// reference cast lets a null reply through.
            /// </summary>
            public RENVAREX.Entities.FAM.FamExpenseTypes EndSaveFamExpenseTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.FAM.FamExpenseTypes _result = ((RENVAREX.Entities.FAM.FamExpenseTypes)(base.EndInvoke("SaveFamExpenseTypes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes by sending the whole FamExpenseTypes_O item instead of an id, so the caller
            /// needs the full object at hand.
            /// </summary>
            public System.IAsyncResult BeginDeleteFamExpenseTypes(RENVAREX.Entities.OtherEntities.Fam.FamExpenseTypes_O vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFamExpenseTypes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxed bool reply; a null would throw.
            /// </summary>
            public bool EndDeleteFamExpenseTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteFamExpenseTypes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Income types follow the same shape as expense types: listed as FamIncomeTypes_O
            /// items.
            /// </summary>
            public System.IAsyncResult BeginListAllFamIncomeTypes(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                System.IAsyncResult _result = base.BeginInvoke("ListAllFamIncomeTypes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The collection cast targets the _O element type.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Fam.FamIncomeTypes_O> EndListAllFamIncomeTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Fam.FamIncomeTypes_O> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Fam.FamIncomeTypes_O>)(base.EndInvoke("ListAllFamIncomeTypes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Finds one income type by nullable id.
            /// </summary>
            public System.IAsyncResult BeginFindFamIncomeTypes(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("FindFamIncomeTypes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a FamIncomeTypes entity, not the _O type used by the list, save and delete
            /// operations.
            /// </summary>
            public RENVAREX.Entities.FAM.FamIncomeTypes EndFindFamIncomeTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.FAM.FamIncomeTypes _result = ((RENVAREX.Entities.FAM.FamIncomeTypes)(base.EndInvoke("FindFamIncomeTypes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves a FamIncomeTypes_O and, like SaveFamExpenseTypes, gets an entity back instead
            /// of a decimal.
            /// </summary>
            public System.IAsyncResult BeginSaveFamIncomeTypes(RENVAREX.Entities.OtherEntities.Fam.FamIncomeTypes_O vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                System.IAsyncResult _result = base.BeginInvoke("SaveFamIncomeTypes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Reference cast of the reply to FamIncomeTypes; a null reply passes through as null.
            /// </summary>
            public RENVAREX.Entities.FAM.FamIncomeTypes EndSaveFamIncomeTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.FAM.FamIncomeTypes _result = ((RENVAREX.Entities.FAM.FamIncomeTypes)(base.EndInvoke("SaveFamIncomeTypes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes by sending the whole _O item instead of an id.
            /// </summary>
            public System.IAsyncResult BeginDeleteFamIncomeTypes(RENVAREX.Entities.OtherEntities.Fam.FamIncomeTypes_O vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFamIncomeTypes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxed bool reply from the service.
            /// </summary>
            public bool EndDeleteFamIncomeTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteFamIncomeTypes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Lists family status records with the shared filter argument.
            /// </summary>
            public System.IAsyncResult BeginListAllFamFamilyStatus(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                System.IAsyncResult _result = base.BeginInvoke("ListAllFamFamilyStatus", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Cast to a FamFamilyStatus collection for binding.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamFamilyStatus> EndListAllFamFamilyStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamFamilyStatus> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamFamilyStatus>)(base.EndInvoke("ListAllFamFamilyStatus", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Finds one status record by nullable id.
            /// </summary>
            public System.IAsyncResult BeginFindFamFamilyStatus(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("FindFamFamilyStatus", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Reference cast; a null reply reaches the caller as null.
            /// </summary>
            public RENVAREX.Entities.FAM.FamFamilyStatus EndFindFamFamilyStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.FAM.FamFamilyStatus _result = ((RENVAREX.Entities.FAM.FamFamilyStatus)(base.EndInvoke("FindFamFamilyStatus", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves a FamFamilyStatus entity; here the save name is lowercase while the matching
            /// delete name is capitalized, so each string must be copied exactly.
            /// </summary>
            public System.IAsyncResult BeginsaveFamFamilyStatus(RENVAREX.Entities.FAM.FamFamilyStatus vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                System.IAsyncResult _result = base.BeginInvoke("saveFamFamilyStatus", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the decimal reply; a null would throw here.
            /// </summary>
            public decimal EndsaveFamFamilyStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("saveFamFamilyStatus", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes a status record by nullable id under the capitalized name
            /// "DeleteFamFamilyStatus".
            /// </summary>
            public System.IAsyncResult BeginDeleteFamFamilyStatus(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFamFamilyStatus", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxed bool reply.
            /// </summary>
            public bool EndDeleteFamFamilyStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteFamFamilyStatus", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The list operation uses the plural name "ListAllFamHealths", while find, save and
            /// delete below use the singular "FamHealth".
            /// </summary>
            public System.IAsyncResult BeginListAllFamHealths(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                System.IAsyncResult _result = base.BeginInvoke("ListAllFamHealths", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns FamHealths entities; that same type is used by find, save and delete.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamHealths> EndListAllFamHealths(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamHealths> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamHealths>)(base.EndInvoke("ListAllFamHealths", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Finds one health record by nullable id.
            /// </summary>
            public System.IAsyncResult BeginFindFamHealth(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("FindFamHealth", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// A null reply passes the reference cast as null.
            /// </summary>
            public RENVAREX.Entities.FAM.FamHealths EndFindFamHealth(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.FAM.FamHealths _result = ((RENVAREX.Entities.FAM.FamHealths)(base.EndInvoke("FindFamHealth", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves a FamHealths entity sent as the single argument.
            /// </summary>
            public System.IAsyncResult BeginsaveFamHealth(RENVAREX.Entities.FAM.FamHealths vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                System.IAsyncResult _result = base.BeginInvoke("saveFamHealth", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Decimal reply unboxed; a non-decimal or null reply would throw.
            /// </summary>
            public decimal EndsaveFamHealth(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("saveFamHealth", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes a health record by nullable id.
            /// </summary>
            public System.IAsyncResult BegindeleteFamHealth(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("deleteFamHealth", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxed bool success flag.
            /// </summary>
            public bool EnddeleteFamHealth(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("deleteFamHealth", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches one family's combined data by nullable id in a single round trip, instead of
            /// separate list calls.
            /// </summary>
            public System.IAsyncResult BeginGetFamilyAll(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("GetFamilyAll", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is an ArgFamilyAll container; what it holds is defined by that type, not
            /// here.
            /// </summary>
            public RENVAREX.Entities.OtherEntities.ArgFamilyAll EndGetFamilyAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.ArgFamilyAll _result = ((RENVAREX.Entities.OtherEntities.ArgFamilyAll)(base.EndInvoke("GetFamilyAll", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Lists recommendation types with the shared filter argument.
            /// </summary>
            public System.IAsyncResult BeginListAllFamRecomendationTypes(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                System.IAsyncResult _result = base.BeginInvoke("ListAllFamRecomendationTypes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns FamRecomendationTypes items; the misspelled type and operation names must
            /// stay as written, because the strings are matched at runtime.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamRecomendationTypes> EndListAllFamRecomendationTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamRecomendationTypes> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamRecomendationTypes>)(base.EndInvoke("ListAllFamRecomendationTypes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Finds one recommendation type by nullable id.
            /// </summary>
            public System.IAsyncResult BeginFindFamRecomendationTypes(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("FindFamRecomendationTypes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// A null reply arrives as a null entity.
            /// </summary>
            public RENVAREX.Entities.FAM.FamRecomendationTypes EndFindFamRecomendationTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.FAM.FamRecomendationTypes _result = ((RENVAREX.Entities.FAM.FamRecomendationTypes)(base.EndInvoke("FindFamRecomendationTypes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Lists searcher records with the shared filter argument.
            /// </summary>
            public System.IAsyncResult BeginListAllFamSearchers(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                System.IAsyncResult _result = base.BeginInvoke("ListAllFamSearchers", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Cast to a FamSearchers collection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamSearchers> EndListAllFamSearchers(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamSearchers> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamSearchers>)(base.EndInvoke("ListAllFamSearchers", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Finds one searcher by nullable id.
            /// </summary>
            public System.IAsyncResult BeginFindFamSearchers(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("FindFamSearchers", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Reference cast, so null passes through.
            /// </summary>
            public RENVAREX.Entities.FAM.FamSearchers EndFindFamSearchers(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.FAM.FamSearchers _result = ((RENVAREX.Entities.FAM.FamSearchers)(base.EndInvoke("FindFamSearchers", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Saves a FamSearchers entity.
            /// </summary>
            public System.IAsyncResult BeginsaveFamSearchers(RENVAREX.Entities.FAM.FamSearchers vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                System.IAsyncResult _result = base.BeginInvoke("saveFamSearchers", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the decimal reply exactly.
            /// </summary>
            public decimal EndsaveFamSearchers(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("saveFamSearchers", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes a searcher by nullable id.
            /// </summary>
            public System.IAsyncResult BegindeleteFamSearchers(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("deleteFamSearchers", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxed bool success flag.
            /// </summary>
            public bool EnddeleteFamSearchers(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("deleteFamSearchers", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Lists payment history records with the shared filter argument.
            /// </summary>
            public System.IAsyncResult BeginListAllFamPaymentHis(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                System.IAsyncResult _result = base.BeginInvoke("ListAllFamPaymentHis", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns FamPaymentHis items in a bindable collection.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPaymentHis> EndListAllFamPaymentHis(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPaymentHis> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPaymentHis>)(base.EndInvoke("ListAllFamPaymentHis", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts listing payment settings with the shared filter argument; as with every Begin
            /// method, the matching End call must receive the IAsyncResult returned here.
            /// </summary>
            public System.IAsyncResult BeginListAllFamPaymentSettings(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vParm;
                // Same dispatch as the other list operations: the operation name and the
                // single-element argument array go to ChannelBase.BeginInvoke.
                System.IAsyncResult _result = base.BeginInvoke("ListAllFamPaymentSettings", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
