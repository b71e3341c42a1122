/*
 * Asynchronous client calls to the employees service for shift holiday settings, courses,
 * evaluation settings, training records and languages, each operation built from one repeated
 * chain of members. A public Async method creates and caches three delegates, then gives them to
 * ClientBase.InvokeAsync along with the packed arguments. The base class calls the OnBegin
 * handler, which unpacks the object array and calls the explicit Begin member, which forwards to
 * the channel. On completion the OnEnd handler calls the explicit End member and wraps the reply
 * in an array. The completed handler then raises the typed Completed event. Array positions must
 * match between packer and unpacker.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    using System;
    
    
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<svcEmployees>, svcEmployees {
        /// <summary>
        /// Sends the whole list of shift holiday settings in one call. The collection becomes the
        /// single element of the argument array, so the matching begin handler must read it from
        /// index 0. Each delegate field starts null, is filled on first use, and is reused for
        /// every later call on this client instance.
        /// </summary>
        public void SaveListHrShiftHolydaysSettingAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrShiftHolydaysSetting> vList, object userState) {
            if ((this.onBeginSaveListHrShiftHolydaysSettingDelegate == null)) {
                this.onBeginSaveListHrShiftHolydaysSettingDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginSaveListHrShiftHolydaysSetting);
            }
            if ((this.onEndSaveListHrShiftHolydaysSettingDelegate == null)) {
                this.onEndSaveListHrShiftHolydaysSettingDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndSaveListHrShiftHolydaysSetting);
            }
            if ((this.onSaveListHrShiftHolydaysSettingCompletedDelegate == null)) {
                this.onSaveListHrShiftHolydaysSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveListHrShiftHolydaysSettingCompleted);
            }
            // InvokeAsync returns at once. The outcome arrives only through the completed
            // delegate, and userState is carried through to the event arguments so a caller can
            // tell overlapping requests apart.
            base.InvokeAsync(this.onBeginSaveListHrShiftHolydaysSettingDelegate, new object[] {
                        vList}, this.onEndSaveListHrShiftHolydaysSettingDelegate, this.onSaveListHrShiftHolydaysSettingCompletedDelegate, userState);
        }

        /// <summary>
        /// This is an explicit interface member, so it is reachable only through an svcEmployees
        /// reference. That keeps the raw Begin/End pair off the public surface, while the OnBegin
        /// handler still reaches it by casting this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetHrShiftHolydaysSettingV(string vParameters, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel proxy. The callback and asyncState are the ones
            // ClientBase supplied, which is how the base class regains control when the reply
            // arrives.
            return base.Channel.BeginGetHrShiftHolydaysSettingV(vParameters, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrShiftHolydaysSettingV> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetHrShiftHolydaysSettingV(System.IAsyncResult result) {
            // Must receive the IAsyncResult returned by the matching Begin call. A fault from the
            // service comes out of this call as an exception thrown by the channel.
            return base.Channel.EndGetHrShiftHolydaysSettingV(result);
        }
        
        /// <summary>
        /// Runs inside InvokeAsync. inValues is the array built in GetHrShiftHolydaysSettingVAsync,
        /// so index 0 holds vParameters, and a null string unpacks as null without error.
        /// </summary>
        private System.IAsyncResult OnBeginGetHrShiftHolydaysSettingV(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vParameters = ((string)(inValues[0]));
            // The cast to svcEmployees is required because Begin and End are explicit interface
            // implementations and cannot be called through this directly.
            return ((svcEmployees)(this)).BeginGetHrShiftHolydaysSettingV(vParameters, callback, asyncState);
        }
        
        private object[] OnEndGetHrShiftHolydaysSettingV(System.IAsyncResult result) {
            // Runs once the channel signals completion. If this throws, ClientBase catches the
            // exception and hands it to the completed handler as Error instead of a result.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrShiftHolydaysSettingV> retVal = ((svcEmployees)(this)).EndGetHrShiftHolydaysSettingV(result);
            // Packs the returned collection as the single element. The typed event arguments read
            // the result from this array, so the value must stay at index 0.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts this handler on the synchronization context captured when the Async
        /// method was called. state is the InvokeAsyncCompletedEventArgs the base class built from
        /// the end handler's outcome.
        /// </summary>
        private void OnGetHrShiftHolydaysSettingVCompleted(object state) {
            // With no subscriber the outcome is dropped silently, so a caller must attach its
            // handler before starting the call.
            if ((this.GetHrShiftHolydaysSettingVCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied across unchanged into the
                // typed arguments that subscribers receive.
                this.GetHrShiftHolydaysSettingVCompleted(this, new GetHrShiftHolydaysSettingVCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState, so handlers cannot tell this request
        /// from other calls made the same way.
        /// </summary>
        public void GetHrShiftHolydaysSettingVAsync(string vParameters) {
            this.GetHrShiftHolydaysSettingVAsync(vParameters, null);
        }
        
        /// <summary>
        /// Follows the same cache-then-invoke steps as every other Async method here. Only the
        /// delegate fields and the argument packed into the array differ.
        /// </summary>
        public void GetHrShiftHolydaysSettingVAsync(string vParameters, object userState) {
            if ((this.onBeginGetHrShiftHolydaysSettingVDelegate == null)) {
                this.onBeginGetHrShiftHolydaysSettingVDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetHrShiftHolydaysSettingV);
            }
            if ((this.onEndGetHrShiftHolydaysSettingVDelegate == null)) {
                this.onEndGetHrShiftHolydaysSettingVDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetHrShiftHolydaysSettingV);
            }
            if ((this.onGetHrShiftHolydaysSettingVCompletedDelegate == null)) {
                this.onGetHrShiftHolydaysSettingVCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHrShiftHolydaysSettingVCompleted);
            }
            base.InvokeAsync(this.onBeginGetHrShiftHolydaysSettingVDelegate, new object[] {
                        vParameters}, this.onEndGetHrShiftHolydaysSettingVDelegate, this.onGetHrShiftHolydaysSettingVCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This operation takes no parameters and returns nothing, so only the callback and
        /// asyncState travel to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginAddConstrainNotDouplicateNames(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddConstrainNotDouplicateNames(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndAddConstrainNotDouplicateNames(System.IAsyncResult result) {
            // Still called on completion, even though there is no return value, so a fault raised
            // by the service surfaces as an exception and reaches the completed handler as Error.
            base.Channel.EndAddConstrainNotDouplicateNames(result);
        }
        
        /// <summary>
        /// inValues is not read here. AddConstrainNotDouplicateNamesAsync passes null for it, and
        /// dereferencing it would throw.
        /// </summary>
        private System.IAsyncResult OnBeginAddConstrainNotDouplicateNames(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEmployees)(this)).BeginAddConstrainNotDouplicateNames(callback, asyncState);
        }
        
        private object[] OnEndAddConstrainNotDouplicateNames(System.IAsyncResult result) {
            ((svcEmployees)(this)).EndAddConstrainNotDouplicateNames(result);
            // Returns null instead of an array because there is no value to carry. The completed
            // handler never reads Results for this operation.
            return null;
        }
        
        private void OnAddConstrainNotDouplicateNamesCompleted(object state) {
            if ((this.AddConstrainNotDouplicateNamesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Uses the plain AsyncCompletedEventArgs, which carries error, cancellation and
                // userState but no result payload.
                this.AddConstrainNotDouplicateNamesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddConstrainNotDouplicateNamesAsync() {
            this.AddConstrainNotDouplicateNamesAsync(null);
        }
        
        public void AddConstrainNotDouplicateNamesAsync(object userState) {
            if ((this.onBeginAddConstrainNotDouplicateNamesDelegate == null)) {
                this.onBeginAddConstrainNotDouplicateNamesDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginAddConstrainNotDouplicateNames);
            }
            if ((this.onEndAddConstrainNotDouplicateNamesDelegate == null)) {
                this.onEndAddConstrainNotDouplicateNamesDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndAddConstrainNotDouplicateNames);
            }
            if ((this.onAddConstrainNotDouplicateNamesCompletedDelegate == null)) {
                this.onAddConstrainNotDouplicateNamesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddConstrainNotDouplicateNamesCompleted);
            }
            // The argument array is null because the operation has no inputs, which matches the
            // begin handler that ignores inValues.
            base.InvokeAsync(this.onBeginAddConstrainNotDouplicateNamesDelegate, null, this.onEndAddConstrainNotDouplicateNamesDelegate, this.onAddConstrainNotDouplicateNamesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetHrCourse(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHrCourse(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrCourses RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetHrCourse(System.IAsyncResult result) {
            return base.Channel.EndGetHrCourse(result);
        }
        
        private System.IAsyncResult OnBeginGetHrCourse(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing to Nullable<decimal> turns a null element back into a null vId and a boxed
            // decimal into a value, so both forms survive the object array. For example,
            // GetHrCourseAsync(null) stores null at index 0, and this cast yields a vId whose
            // HasValue is false.
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEmployees)(this)).BeginGetHrCourse(vId, callback, asyncState);
        }
        
        private object[] OnEndGetHrCourse(System.IAsyncResult result) {
            // The single course returned by the service, passed on as-is; it may be null if the
            // service sends none.
            RENVAREX.Entities.HR.HrCourses retVal = ((svcEmployees)(this)).EndGetHrCourse(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetHrCourseCompleted(object state) {
            if ((this.GetHrCourseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // GetHrCourseCompletedEventArgs receives the one-element array built in
                // OnEndGetHrCourse.
                this.GetHrCourseCompleted(this, new GetHrCourseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHrCourseAsync(System.Nullable<decimal> vId) {
            // Delegates to the two-argument overload with a null userState.
            this.GetHrCourseAsync(vId, null);
        }
        
        /// <summary>
        /// Accepts a nullable id; whatever value is given, including null, is boxed into the
        /// argument array unchanged.
        /// </summary>
        public void GetHrCourseAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginGetHrCourseDelegate == null)) {
                this.onBeginGetHrCourseDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetHrCourse);
            }
            if ((this.onEndGetHrCourseDelegate == null)) {
                this.onEndGetHrCourseDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetHrCourse);
            }
            if ((this.onGetHrCourseCompletedDelegate == null)) {
                this.onGetHrCourseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHrCourseCompleted);
            }
            base.InvokeAsync(this.onBeginGetHrCourseDelegate, new object[] {
                        vId}, this.onEndGetHrCourseDelegate, this.onGetHrCourseCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginDeleteHrCourse(RENVAREX.Entities.HR.HrCourses vHrCourses, System.AsyncCallback callback, object asyncState) {
            // The course entity is handed to the channel for deletion; the reply is a string
            // rather than the entity.
            return base.Channel.BeginDeleteHrCourse(vHrCourses, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndDeleteHrCourse(System.IAsyncResult result) {
            return base.Channel.EndDeleteHrCourse(result);
        }
        
        private System.IAsyncResult OnBeginDeleteHrCourse(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.HR.HrCourses vHrCourses = ((RENVAREX.Entities.HR.HrCourses)(inValues[0]));
            return ((svcEmployees)(this)).BeginDeleteHrCourse(vHrCourses, callback, asyncState);
        }
        
        private object[] OnEndDeleteHrCourse(System.IAsyncResult result) {
            // The service's string reply is stored at index 0 for DeleteHrCourseCompletedEventArgs
            // to read.
            string retVal = ((svcEmployees)(this)).EndDeleteHrCourse(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteHrCourseCompleted(object state) {
            if ((this.DeleteHrCourseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteHrCourseCompleted(this, new DeleteHrCourseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteHrCourseAsync(RENVAREX.Entities.HR.HrCourses vHrCourses) {
            this.DeleteHrCourseAsync(vHrCourses, null);
        }
        
        /// <summary>
        /// The entity reference is packed as the only argument; the begin handler casts it back to
        /// HrCourses from index 0.
        /// </summary>
        public void DeleteHrCourseAsync(RENVAREX.Entities.HR.HrCourses vHrCourses, object userState) {
            if ((this.onBeginDeleteHrCourseDelegate == null)) {
                this.onBeginDeleteHrCourseDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginDeleteHrCourse);
            }
            if ((this.onEndDeleteHrCourseDelegate == null)) {
                this.onEndDeleteHrCourseDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndDeleteHrCourse);
            }
            if ((this.onDeleteHrCourseCompletedDelegate == null)) {
                this.onDeleteHrCourseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteHrCourseCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteHrCourseDelegate, new object[] {
                        vHrCourses}, this.onEndDeleteHrCourseDelegate, this.onDeleteHrCourseCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginSaveHrCourse(RENVAREX.Entities.HR.HrCourses vHrCourses, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveHrCourse(vHrCourses, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrCourses RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndSaveHrCourse(System.IAsyncResult result) {
            return base.Channel.EndSaveHrCourse(result);
        }
        
        private System.IAsyncResult OnBeginSaveHrCourse(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.HR.HrCourses vHrCourses = ((RENVAREX.Entities.HR.HrCourses)(inValues[0]));
            return ((svcEmployees)(this)).BeginSaveHrCourse(vHrCourses, callback, asyncState);
        }
        
        private object[] OnEndSaveHrCourse(System.IAsyncResult result) {
            // Boxes the saved course as the single result element.
            RENVAREX.Entities.HR.HrCourses retVal = ((svcEmployees)(this)).EndSaveHrCourse(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveHrCourseCompleted(object state) {
            if ((this.SaveHrCourseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveHrCourseCompleted(this, new SaveHrCourseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveHrCourseAsync(RENVAREX.Entities.HR.HrCourses vHrCourses) {
            this.SaveHrCourseAsync(vHrCourses, null);
        }
        
        /// <summary>
        /// Same caching pattern; the three delegates are created once per client instance and
        /// shared by all later saves.
        /// </summary>
        public void SaveHrCourseAsync(RENVAREX.Entities.HR.HrCourses vHrCourses, object userState) {
            if ((this.onBeginSaveHrCourseDelegate == null)) {
                this.onBeginSaveHrCourseDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginSaveHrCourse);
            }
            if ((this.onEndSaveHrCourseDelegate == null)) {
                this.onEndSaveHrCourseDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndSaveHrCourse);
            }
            if ((this.onSaveHrCourseCompletedDelegate == null)) {
                this.onSaveHrCourseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveHrCourseCompleted);
            }
            base.InvokeAsync(this.onBeginSaveHrCourseDelegate, new object[] {
                        vHrCourses}, this.onEndSaveHrCourseDelegate, this.onSaveHrCourseCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetAllHrEmpEvaluateSettings(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vArg, System.AsyncCallback callback, object asyncState) {
            // vArg bundles the filter and ordering sent to the service; it passes through to the
            // channel untouched.
            return base.Channel.BeginGetAllHrEmpEvaluateSettings(vArg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpEvaluateSettings> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetAllHrEmpEvaluateSettings(System.IAsyncResult result) {
            return base.Channel.EndGetAllHrEmpEvaluateSettings(result);
        }
        
        private System.IAsyncResult OnBeginGetAllHrEmpEvaluateSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vArg = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((svcEmployees)(this)).BeginGetAllHrEmpEvaluateSettings(vArg, callback, asyncState);
        }
        
        private object[] OnEndGetAllHrEmpEvaluateSettings(System.IAsyncResult result) {
            // Collection of evaluation settings matching vArg, wrapped as the one result element.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpEvaluateSettings> retVal = ((svcEmployees)(this)).EndGetAllHrEmpEvaluateSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllHrEmpEvaluateSettingsCompleted(object state) {
            if ((this.GetAllHrEmpEvaluateSettingsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllHrEmpEvaluateSettingsCompleted(this, new GetAllHrEmpEvaluateSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllHrEmpEvaluateSettingsAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vArg) {
            this.GetAllHrEmpEvaluateSettingsAsync(vArg, null);
        }
        
        /// <summary>
        /// vArg is packed at index 0, the position OnBeginGetAllHrEmpEvaluateSettings reads from.
        /// </summary>
        public void GetAllHrEmpEvaluateSettingsAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vArg, object userState) {
            if ((this.onBeginGetAllHrEmpEvaluateSettingsDelegate == null)) {
                this.onBeginGetAllHrEmpEvaluateSettingsDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetAllHrEmpEvaluateSettings);
            }
            if ((this.onEndGetAllHrEmpEvaluateSettingsDelegate == null)) {
                this.onEndGetAllHrEmpEvaluateSettingsDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetAllHrEmpEvaluateSettings);
            }
            if ((this.onGetAllHrEmpEvaluateSettingsCompletedDelegate == null)) {
                this.onGetAllHrEmpEvaluateSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllHrEmpEvaluateSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllHrEmpEvaluateSettingsDelegate, new object[] {
                        vArg}, this.onEndGetAllHrEmpEvaluateSettingsDelegate, this.onGetAllHrEmpEvaluateSettingsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginSaveHrEmpEvaluateSettings(RENVAREX.Entities.HR.HrEmpEvaluateSettings vHrEmpEvaluateSettings, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveHrEmpEvaluateSettings(vHrEmpEvaluateSettings, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrEmpEvaluateSettings RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndSaveHrEmpEvaluateSettings(System.IAsyncResult result) {
            return base.Channel.EndSaveHrEmpEvaluateSettings(result);
        }
        
        private System.IAsyncResult OnBeginSaveHrEmpEvaluateSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The settings object is unpacked from index 0 and cast back to its entity type before
            // being sent.
            RENVAREX.Entities.HR.HrEmpEvaluateSettings vHrEmpEvaluateSettings = ((RENVAREX.Entities.HR.HrEmpEvaluateSettings)(inValues[0]));
            return ((svcEmployees)(this)).BeginSaveHrEmpEvaluateSettings(vHrEmpEvaluateSettings, callback, asyncState);
        }
        
        private object[] OnEndSaveHrEmpEvaluateSettings(System.IAsyncResult result) {
            RENVAREX.Entities.HR.HrEmpEvaluateSettings retVal = ((svcEmployees)(this)).EndSaveHrEmpEvaluateSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveHrEmpEvaluateSettingsCompleted(object state) {
            if ((this.SaveHrEmpEvaluateSettingsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveHrEmpEvaluateSettingsCompleted(this, new SaveHrEmpEvaluateSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void SaveHrEmpEvaluateSettingsAsync(RENVAREX.Entities.HR.HrEmpEvaluateSettings vHrEmpEvaluateSettings) {
            this.SaveHrEmpEvaluateSettingsAsync(vHrEmpEvaluateSettings, null);
        }
        
        public void SaveHrEmpEvaluateSettingsAsync(RENVAREX.Entities.HR.HrEmpEvaluateSettings vHrEmpEvaluateSettings, object userState) {
            if ((this.onBeginSaveHrEmpEvaluateSettingsDelegate == null)) {
                this.onBeginSaveHrEmpEvaluateSettingsDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginSaveHrEmpEvaluateSettings);
            }
            if ((this.onEndSaveHrEmpEvaluateSettingsDelegate == null)) {
                this.onEndSaveHrEmpEvaluateSettingsDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndSaveHrEmpEvaluateSettings);
            }
            if ((this.onSaveHrEmpEvaluateSettingsCompletedDelegate == null)) {
                this.onSaveHrEmpEvaluateSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveHrEmpEvaluateSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveHrEmpEvaluateSettingsDelegate, new object[] {
                        vHrEmpEvaluateSettings}, this.onEndSaveHrEmpEvaluateSettingsDelegate, this.onSaveHrEmpEvaluateSettingsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetTrainingById(decimal id, System.AsyncCallback callback, object asyncState) {
            // The id is a non-nullable decimal, unlike the nullable id used by GetHrCourse.
            return base.Channel.BeginGetTrainingById(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrEmpTraining RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetTrainingById(System.IAsyncResult result) {
            return base.Channel.EndGetTrainingById(result);
        }
        
        private System.IAsyncResult OnBeginGetTrainingById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A plain unbox to decimal is enough here, because GetTrainingByIdAsync takes a
            // decimal and always places a boxed value at index 0; a null there would throw.
            decimal id = ((decimal)(inValues[0]));
            return ((svcEmployees)(this)).BeginGetTrainingById(id, callback, asyncState);
        }
        
        private object[] OnEndGetTrainingById(System.IAsyncResult result) {
            // The training record fetched by id, wrapped as the single result element.
            RENVAREX.Entities.HR.HrEmpTraining retVal = ((svcEmployees)(this)).EndGetTrainingById(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTrainingByIdCompleted(object state) {
            if ((this.GetTrainingByIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTrainingByIdCompleted(this, new GetTrainingByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTrainingByIdAsync(decimal id) {
            this.GetTrainingByIdAsync(id, null);
        }
        
        /// <summary>
        /// Boxes the decimal id into the argument array; the begin handler unboxes it to decimal.
        /// </summary>
        public void GetTrainingByIdAsync(decimal id, object userState) {
            if ((this.onBeginGetTrainingByIdDelegate == null)) {
                this.onBeginGetTrainingByIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetTrainingById);
            }
            if ((this.onEndGetTrainingByIdDelegate == null)) {
                this.onEndGetTrainingByIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetTrainingById);
            }
            if ((this.onGetTrainingByIdCompletedDelegate == null)) {
                this.onGetTrainingByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrainingByIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetTrainingByIdDelegate, new object[] {
                        id}, this.onEndGetTrainingByIdDelegate, this.onGetTrainingByIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginsaveTraining(RENVAREX.Entities.HR.HrEmpTraining entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveTraining(entity, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndsaveTraining(System.IAsyncResult result) {
            // Save for training returns a decimal value from the service rather than an entity.
            return base.Channel.EndsaveTraining(result);
        }
        
        private System.IAsyncResult OnBeginsaveTraining(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.HR.HrEmpTraining entity = ((RENVAREX.Entities.HR.HrEmpTraining)(inValues[0]));
            return ((svcEmployees)(this)).BeginsaveTraining(entity, callback, asyncState);
        }
        
        private object[] OnEndsaveTraining(System.IAsyncResult result) {
            // The decimal reply is boxed into the array for saveTrainingCompletedEventArgs to
            // read.
            decimal retVal = ((svcEmployees)(this)).EndsaveTraining(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsaveTrainingCompleted(object state) {
            if ((this.saveTrainingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.saveTrainingCompleted(this, new saveTrainingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void saveTrainingAsync(RENVAREX.Entities.HR.HrEmpTraining entity) {
            this.saveTrainingAsync(entity, null);
        }
        
        /// <summary>
        /// The training entity is passed as the only argument, under the same lazy delegate caching
        /// as the other operations.
        /// </summary>
        public void saveTrainingAsync(RENVAREX.Entities.HR.HrEmpTraining entity, object userState) {
            if ((this.onBeginsaveTrainingDelegate == null)) {
                this.onBeginsaveTrainingDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginsaveTraining);
            }
            if ((this.onEndsaveTrainingDelegate == null)) {
                this.onEndsaveTrainingDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndsaveTraining);
            }
            if ((this.onsaveTrainingCompletedDelegate == null)) {
                this.onsaveTrainingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveTrainingCompleted);
            }
            base.InvokeAsync(this.onBeginsaveTrainingDelegate, new object[] {
                        entity}, this.onEndsaveTrainingDelegate, this.onsaveTrainingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BegindeleteLanguage(decimal id, System.AsyncCallback callback, object asyncState) {
            // Sends only the decimal id to the channel.
            return base.Channel.BegindeleteLanguage(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EnddeleteLanguage(System.IAsyncResult result) {
            // The service reply is a decimal.
            return base.Channel.EnddeleteLanguage(result);
        }
        
        private System.IAsyncResult OnBegindeleteLanguage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the id from index 0; the value must have been packed as a boxed decimal, or
            // the cast throws.
            decimal id = ((decimal)(inValues[0]));
            return ((svcEmployees)(this)).BegindeleteLanguage(id, callback, asyncState);
        }
        
        private object[] OnEnddeleteLanguage(System.IAsyncResult result) {
            // Boxes the decimal reply as the single element of the result array.
            decimal retVal = ((svcEmployees)(this)).EnddeleteLanguage(result);
            return new object[] {
                    retVal};
        }
    }
}
