/*
 * Wraps a remote family-and-donor service channel so Silverlight callers can use each operation in
 * either of two ways. The explicit interface Begin/End methods forward straight to base.Channel.
 * Each public XxxAsync method instead caches three delegates and passes them to
 * ClientBase.InvokeAsync. The OnBeginXxx adapter unpacks the packed input array and calls the
 * Begin method; the OnEndXxx adapter packs the End result into an object array; the OnXxxCompleted
 * callback turns the outcome into the matching XxxCompleted event. Callers must subscribe to that
 * event before calling XxxAsync, because with no handler attached the result and any error are
 * dropped. The CookieContainer property reaches the HTTP cookie store through the inner channel.
 */
namespace RENVAREX.Silverlight.FamFamilyServices {
    
    
    public partial class svcFamilyClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>, RENVAREX.Silverlight.FamFamilyServices.svcFamily {

        /// <summary>
        /// CookieContainer í¨ìì ì¬ì©í  ì¿ í¤ë¥¼ ê°ì ¸ì¤ê±°ë ì¤ì ©ëë¤.
        /// </summary>
        public System.Net.CookieContainer CookieContainer
        {
            // Looks the cookie manager up on the inner channel on every read, so nothing is cached
            // on the client. When the binding offers no manager the getter returns null rather
            // than throwing, so callers must check for null before adding cookies.
            get
            {
                // GetProperty<T> returns null when no element in the channel stack supplies
                // IHttpCookieContainerManager, which is the case this null check handles.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null))
                {
                    return httpCookieContainerManager.CookieContainer;
                }
                else
                {
                    return null;
                }
            }
            // The setter is stricter than the getter. With no cookie manager on the binding, an
            // assignment throws InvalidOperationException instead of being silently ignored, so
            // the binding must include an HttpCookieContainerBindingElement before this property
            // is set.
            set
            {
                // Performs the same lookup as the getter. The manager is resolved again here and
                // not stored in a field, so the property always reflects the current inner
                // channel.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null))
                {
                    // Hands the caller's container to the channel's manager. Requests the channel
                    // sends after this point use that container for their cookies.
                    httpCookieContainerManager.CookieContainer = value;
                }
                else
                {
                    // Thrown only from the setter. The message names the binding element that has
                    // to be present for the assignment to succeed.
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddConstrainNotDouplicateNamesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.FindFamDonorCompletedEventArgs> FindFamDonorCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListAllDonors_OCompletedEventArgs> ListAllDonors_OCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListAllDonorsCompletedEventArgs> ListAllDonorsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.saveDonorCompletedEventArgs> saveDonorCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.deleteDonorCompletedEventArgs> deleteDonorCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListAllFamiliesCompletedEventArgs> ListAllFamiliesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.deleteFamilyCompletedEventArgs> deleteFamilyCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListAllRelateCompletedEventArgs> ListAllRelateCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.FindRelateCompletedEventArgs> FindRelateCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.saveRelateCompletedEventArgs> saveRelateCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.deleteRelateCompletedEventArgs> deleteRelateCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListAllProgramCompletedEventArgs> ListAllProgramCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.FindProgramCompletedEventArgs> FindProgramCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.saveProgramCompletedEventArgs> saveProgramCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.deleteProgramCompletedEventArgs> deleteProgramCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListAllFamEquipmentTypesCompletedEventArgs> ListAllFamEquipmentTypesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.FindFamEquipmentTypesCompletedEventArgs> FindFamEquipmentTypesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.saveFamEquipmentTypesCompletedEventArgs> saveFamEquipmentTypesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.deleteFamEquipmentTypesCompletedEventArgs> deleteFamEquipmentTypesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListAllFamExpenseTypesCompletedEventArgs> ListAllFamExpenseTypesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.FindFamExpenseTypesCompletedEventArgs> FindFamExpenseTypesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.SaveFamExpenseTypesCompletedEventArgs> SaveFamExpenseTypesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.DeleteFamExpenseTypesCompletedEventArgs> DeleteFamExpenseTypesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListAllFamIncomeTypesCompletedEventArgs> ListAllFamIncomeTypesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.FindFamIncomeTypesCompletedEventArgs> FindFamIncomeTypesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.SaveFamIncomeTypesCompletedEventArgs> SaveFamIncomeTypesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.DeleteFamIncomeTypesCompletedEventArgs> DeleteFamIncomeTypesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListAllFamFamilyStatusCompletedEventArgs> ListAllFamFamilyStatusCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.FindFamFamilyStatusCompletedEventArgs> FindFamFamilyStatusCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.saveFamFamilyStatusCompletedEventArgs> saveFamFamilyStatusCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.DeleteFamFamilyStatusCompletedEventArgs> DeleteFamFamilyStatusCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListAllFamHealthsCompletedEventArgs> ListAllFamHealthsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.FindFamHealthCompletedEventArgs> FindFamHealthCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.saveFamHealthCompletedEventArgs> saveFamHealthCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.deleteFamHealthCompletedEventArgs> deleteFamHealthCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.GetFamilyAllCompletedEventArgs> GetFamilyAllCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListAllFamRecomendationTypesCompletedEventArgs> ListAllFamRecomendationTypesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.FindFamRecomendationTypesCompletedEventArgs> FindFamRecomendationTypesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListAllFamSearchersCompletedEventArgs> ListAllFamSearchersCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.FindFamSearchersCompletedEventArgs> FindFamSearchersCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.saveFamSearchersCompletedEventArgs> saveFamSearchersCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.deleteFamSearchersCompletedEventArgs> deleteFamSearchersCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListAllFamPaymentHisCompletedEventArgs> ListAllFamPaymentHisCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListAllFamPaymentSettingsCompletedEventArgs> ListAllFamPaymentSettingsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.FindFamPaymentSettingsCompletedEventArgs> FindFamPaymentSettingsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.saveFamPaymentSettingsCompletedEventArgs> saveFamPaymentSettingsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.deleteFamPaymentSettingsCompletedEventArgs> deleteFamPaymentSettingsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.SavePaySetOnceListCompletedEventArgs> SavePaySetOnceListCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteDuplicateInfoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.SaveFamilyAllCompletedEventArgs> SaveFamilyAllCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListAllFamMonthlyPaymentsCompletedEventArgs> ListAllFamMonthlyPaymentsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListAllWhoIsOutOfMonthCompletedEventArgs> ListAllWhoIsOutOfMonthCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListAllWhoIsAddToMonthCompletedEventArgs> ListAllWhoIsAddToMonthCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListAllWhoIsToBeCalcCompletedEventArgs> ListAllWhoIsToBeCalcCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.SaveFamWhoIsToBeCalcCompletedEventArgs> SaveFamWhoIsToBeCalcCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListAreasCompletedEventArgs> ListAreasCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListCitiesCompletedEventArgs> ListCitiesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.GetCompLogoCompletedEventArgs> GetCompLogoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListFamMonthlyPaymentsCompletedEventArgs> ListFamMonthlyPaymentsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.FamDonorPaymentCompletedEventArgs> FamDonorPaymentCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListRepReportsSettingDCompletedEventArgs> ListRepReportsSettingDCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.SaveRepSettingCompletedEventArgs> SaveRepSettingCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.SaveFamFormulaSettingCompletedEventArgs> SaveFamFormulaSettingCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.DeleteFamFormulaSettingCompletedEventArgs> DeleteFamFormulaSettingCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.GetListFamFormulaSettingCompletedEventArgs> GetListFamFormulaSettingCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.GetListFamFamilyFormula_OCompletedEventArgs> GetListFamFamilyFormula_OCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.GetFamMaxDonorNumCompletedEventArgs> GetFamMaxDonorNumCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListFamDonorFollowUp_OCompletedEventArgs> ListFamDonorFollowUp_OCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.SaveFamDonorFollowUp_OCompletedEventArgs> SaveFamDonorFollowUp_OCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.GetListFamPaymentSettingsCompletedEventArgs> GetListFamPaymentSettingsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.SaveFamClearanceCompletedEventArgs> SaveFamClearanceCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.GetListFamClearancesCompletedEventArgs> GetListFamClearancesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.DeleteFamClearanceCompletedEventArgs> DeleteFamClearanceCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListGenCommonsCompletedEventArgs> ListGenCommonsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.DeleteGenCommonsCompletedEventArgs> DeleteGenCommonsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.SaveGenCommonsCompletedEventArgs> SaveGenCommonsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListFamWorksCompletedEventArgs> ListFamWorksCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.ListFamRecomendationTypesCompletedEventArgs> ListFamRecomendationTypesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.SaveFamWorksCompletedEventArgs> SaveFamWorksCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.DeleteFamWorksCompletedEventArgs> DeleteFamWorksCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.DeleteFamInfoCompletedEventArgs> DeleteFamInfoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.GetMaxInfoNumCompletedEventArgs> GetMaxInfoNumCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.SaveFamRecomendationTypesCompletedEventArgs> SaveFamRecomendationTypesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.DeleteFamRecomendationTypesCompletedEventArgs> DeleteFamRecomendationTypesCompleted;

        /// <remarks/>
        public event System.EventHandler<RENVAREX.Silverlight.FamFamilyServices.GetComTypeIdCompletedEventArgs> GetComTypeIdCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        /// <summary>
        /// Explicit interface Begin half of a parameterless operation. The EditorBrowsable Advanced
        /// attribute keeps it out of normal member lists, steering callers toward
        /// AddConstrainNotDouplicateNamesAsync and its event. It forwards only the callback and
        /// state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginAddConstrainNotDouplicateNames(System.AsyncCallback callback, object asyncState) {
            // Calls straight into the channel proxy with no client-side work. The IAsyncResult
            // returned here must be passed back to the matching End method.
            return base.Channel.BeginAddConstrainNotDouplicateNames(callback, asyncState);
        }
        
        /// <summary>
        /// End half of the same operation. It returns void, so the only outcome a caller can
        /// observe is whether it throws. A fault raised by the channel surfaces from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndAddConstrainNotDouplicateNames(System.IAsyncResult result) {
            // Must receive the IAsyncResult produced by BeginAddConstrainNotDouplicateNames on
            // this same client. The channel completes the call and rethrows any fault it recorded.
            base.Channel.EndAddConstrainNotDouplicateNames(result);
        }
        
        /// <summary>
        /// Adapter with the shape BeginOperationDelegate expects. inValues is ignored because the
        /// operation takes no inputs, and AddConstrainNotDouplicateNamesAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginAddConstrainNotDouplicateNames(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast to the service interface is needed because the Begin method is implemented
            // explicitly and cannot be called through the class type itself.
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginAddConstrainNotDouplicateNames(callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the shape EndOperationDelegate expects. Calling the End method here lets a
        /// service fault propagate into InvokeAsync, which records it as the error of the async
        /// operation.
        /// </summary>
        private object[] OnEndAddConstrainNotDouplicateNames(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndAddConstrainNotDouplicateNames(result);
            // With no return value there is nothing to pack, so null goes back as the results
            // array. The completed handler therefore builds a plain AsyncCompletedEventArgs with
            // no Results.
            return null;
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts when the call finishes. state is
        /// always the InvokeAsyncCompletedEventArgs built by ClientBase. If nobody has subscribed,
        /// the method returns without doing anything and any error is lost.
        /// </summary>
        private void OnAddConstrainNotDouplicateNamesCompleted(object state) {
            if ((this.AddConstrainNotDouplicateNamesCompleted != null)) {
                // Cast back from object. The SendOrPostCallback signature only carries an untyped
                // state argument.
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // Only Error, Cancelled and UserState are forwarded. e.Results would be null
                // anyway because OnEndAddConstrainNotDouplicateNames returns null.
                this.AddConstrainNotDouplicateNamesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void AddConstrainNotDouplicateNamesAsync() {
            // Convenience overload that passes a null user state. Handlers therefore see UserState
            // == null for calls made through it.
            this.AddConstrainNotDouplicateNamesAsync(null);
        }
        
        /// <remarks/>
        public void AddConstrainNotDouplicateNamesAsync(object userState) {
            // The three delegates are created on the first call and then reused by every later
            // call on this client instance. Repeated calls do not allocate new delegates, and all
            // of them route through the same adapters.
            if ((this.onBeginAddConstrainNotDouplicateNamesDelegate == null)) {
                this.onBeginAddConstrainNotDouplicateNamesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginAddConstrainNotDouplicateNames);
            }
            // Checked separately from the begin delegate, so each of the three cached fields is
            // filled independently the first time it is found null.
            if ((this.onEndAddConstrainNotDouplicateNamesDelegate == null)) {
                this.onEndAddConstrainNotDouplicateNamesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndAddConstrainNotDouplicateNames);
            }
            // The completion callback is wrapped as a SendOrPostCallback because InvokeAsync posts
            // the completion through the AsyncOperation it creates for the call, not by calling
            // the method directly.
            if ((this.onAddConstrainNotDouplicateNamesCompletedDelegate == null)) {
                this.onAddConstrainNotDouplicateNamesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddConstrainNotDouplicateNamesCompleted);
            }
            // Passes null as the input array, matching the parameterless operation. userState
            // travels with the AsyncOperation and comes back unchanged in the event's UserState.
            base.InvokeAsync(this.onBeginAddConstrainNotDouplicateNamesDelegate, null, this.onEndAddConstrainNotDouplicateNamesDelegate, this.onAddConstrainNotDouplicateNamesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of the single-donor lookup. The id is a nullable decimal, so a null id can be
        /// sent as well as a numeric one.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginFindFamDonor(System.Nullable<decimal> vDonorId, System.AsyncCallback callback, object asyncState) {
            // Forwards the id, callback and state to the channel unchanged.
            return base.Channel.BeginFindFamDonor(vDonorId, callback, asyncState);
        }
        
        /// <summary>
        /// End half of the lookup. It yields one FamDonors_O entity taken from the channel's reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.FamDonors_O RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndFindFamDonor(System.IAsyncResult result) {
            return base.Channel.EndFindFamDonor(result);
        }
        
        /// <summary>
        /// Unpacks the single input that FindFamDonorAsync placed in the array. Position 0 must
        /// stay in step with the array built there, or the cast fails at run time.
        /// </summary>
        private System.IAsyncResult OnBeginFindFamDonor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing to Nullable<decimal> accepts both cases. FindFamDonorAsync(12m) stores a
            // boxed 12m that comes back as 12, and FindFamDonorAsync(null) stores null that comes
            // back as a nullable with no value, with no InvalidCastException either way.
            System.Nullable<decimal> vDonorId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginFindFamDonor(vDonorId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the entity in a one-element array. FindFamDonorCompletedEventArgs is constructed
        /// from this array through e.Results, so the element order defines what the event exposes.
        /// </summary>
        private object[] OnEndFindFamDonor(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.FamDonors_O retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndFindFamDonor(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FindFamDonorCompleted only when a handler is attached. Otherwise the fetched
        /// entity and any error are dropped.
        /// </summary>
        private void OnFindFamDonorCompleted(object state) {
            if ((this.FindFamDonorCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the array returned by OnEndFindFamDonor. When the call failed,
                // e.Error carries the exception and the results array may be null.
                this.FindFamDonorCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.FindFamDonorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FindFamDonorAsync(System.Nullable<decimal> vDonorId) {
            // Passes a null user state, so overlapping calls made through this overload cannot be
            // told apart in the handler by UserState.
            this.FindFamDonorAsync(vDonorId, null);
        }
        
        /// <remarks/>
        public void FindFamDonorAsync(System.Nullable<decimal> vDonorId, object userState) {
            // Delegates are cached lazily, in the same way as for the other operations on this
            // client.
            if ((this.onBeginFindFamDonorDelegate == null)) {
                this.onBeginFindFamDonorDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginFindFamDonor);
            }
            if ((this.onEndFindFamDonorDelegate == null)) {
                this.onEndFindFamDonorDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndFindFamDonor);
            }
            if ((this.onFindFamDonorCompletedDelegate == null)) {
                this.onFindFamDonorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindFamDonorCompleted);
            }
            // Boxes the id into a one-element array. For example, FindFamDonorAsync(7m, "row")
            // sends {7m}, OnBeginFindFamDonor reads back 7, and the handler receives "row" as
            // UserState.
            base.InvokeAsync(this.onBeginFindFamDonorDelegate, new object[] {
                        vDonorId}, this.onEndFindFamDonorDelegate, this.onFindFamDonorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of the filtered donor list that returns FamDonors_O elements. It takes the
        /// same ArgWhereOrderBy argument as ListAllDonors and differs only in the element type of
        /// the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginListAllDonors_O(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            // The filter argument is forwarded as given, with no client-side check.
            return base.Channel.BeginListAllDonors_O(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// End half of the list call. The result is an ObservableCollection, so it can be bound
        /// directly to list controls.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.FamDonors_O> RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndListAllDonors_O(System.IAsyncResult result) {
            return base.Channel.EndListAllDonors_O(result);
        }
        
        /// <summary>
        /// Reads the filter argument from position 0 of the array packed by ListAllDonors_OAsync.
        /// </summary>
        private System.IAsyncResult OnBeginListAllDonors_O(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null filter packed by the caller casts back to null without error, so a null
            // argument reaches the channel unchanged.
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginListAllDonors_O(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the collection as the single result element that ListAllDonors_OCompletedEventArgs
        /// is built from.
        /// </summary>
        private object[] OnEndListAllDonors_O(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.FamDonors_O> retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndListAllDonors_O(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Fires ListAllDonors_OCompleted only if it has subscribers.
        /// </summary>
        private void OnListAllDonors_OCompleted(object state) {
            if ((this.ListAllDonors_OCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // Copies results, error, cancellation flag and user state into the typed event
                // arguments.
                this.ListAllDonors_OCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.ListAllDonors_OCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListAllDonors_OAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            // Shorthand that passes a null user state.
            this.ListAllDonors_OAsync(vParm, null);
        }
        
        /// <remarks/>
        public void ListAllDonors_OAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            // The delegates are built on first use and reused afterwards. They are kept apart from
            // the ListAllDonors delegates, so the two list calls never share callbacks.
            if ((this.onBeginListAllDonors_ODelegate == null)) {
                this.onBeginListAllDonors_ODelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginListAllDonors_O);
            }
            if ((this.onEndListAllDonors_ODelegate == null)) {
                this.onEndListAllDonors_ODelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndListAllDonors_O);
            }
            if ((this.onListAllDonors_OCompletedDelegate == null)) {
                this.onListAllDonors_OCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllDonors_OCompleted);
            }
            // Packs the filter as the only input. The completion reaches
            // OnListAllDonors_OCompleted through the cached callback.
            base.InvokeAsync(this.onBeginListAllDonors_ODelegate, new object[] {
                        vParm}, this.onEndListAllDonors_ODelegate, this.onListAllDonors_OCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of the donor list that returns the RENVAREX.Entities.FAM.FamDonors type
        /// rather than FamDonors_O. The filter argument is the same ArgWhereOrderBy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginListAllDonors(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            // Forwards the filter and async plumbing to the channel.
            return base.Channel.BeginListAllDonors(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// End half. It returns a collection of FamDonors entities, so handlers of
        /// ListAllDonorsCompleted and ListAllDonors_OCompleted receive different element types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamDonors> RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndListAllDonors(System.IAsyncResult result) {
            return base.Channel.EndListAllDonors(result);
        }
        
        /// <summary>
        /// Adapter that unpacks the single filter argument for the Begin call.
        /// </summary>
        private System.IAsyncResult OnBeginListAllDonors(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches the one-element array built in ListAllDonorsAsync.
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginListAllDonors(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the returned collection into the one-slot results array.
        /// </summary>
        private object[] OnEndListAllDonors(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamDonors> retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndListAllDonors(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListAllDonorsCompleted, but only when a handler is attached.
        /// </summary>
        private void OnListAllDonorsCompleted(object state) {
            if ((this.ListAllDonorsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // Builds the typed event arguments from the posted InvokeAsyncCompletedEventArgs.
                this.ListAllDonorsCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.ListAllDonorsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListAllDonorsAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            // Passes a null user state.
            this.ListAllDonorsAsync(vParm, null);
        }
        
        /// <remarks/>
        public void ListAllDonorsAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            // Lazy creation of the cached delegate, repeated for each of the three delegate
            // fields.
            if ((this.onBeginListAllDonorsDelegate == null)) {
                this.onBeginListAllDonorsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginListAllDonors);
            }
            if ((this.onEndListAllDonorsDelegate == null)) {
                this.onEndListAllDonorsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndListAllDonors);
            }
            if ((this.onListAllDonorsCompletedDelegate == null)) {
                this.onListAllDonorsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllDonorsCompleted);
            }
            // Starts the call with the filter packed as the sole input value.
            base.InvokeAsync(this.onBeginListAllDonorsDelegate, new object[] {
                        vParm}, this.onEndListAllDonorsDelegate, this.onListAllDonorsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of the donor save. It sends a whole FamDonors_O entity, and its End half
        /// returns a decimal instead of the entity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginsaveDonor(RENVAREX.Entities.OtherEntities.FamDonors_O vEntity, System.AsyncCallback callback, object asyncState) {
            // The entity is forwarded to the channel as given.
            return base.Channel.BeginsaveDonor(vEntity, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the save and returns the decimal result from the channel's reply to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndsaveDonor(System.IAsyncResult result) {
            return base.Channel.EndsaveDonor(result);
        }
        
        /// <summary>
        /// Unpacks the entity that saveDonorAsync placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginsaveDonor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null entity passed to saveDonorAsync casts back to null here and is forwarded as
            // such.
            RENVAREX.Entities.OtherEntities.FamDonors_O vEntity = ((RENVAREX.Entities.OtherEntities.FamDonors_O)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginsaveDonor(vEntity, callback, asyncState);
        }
        
        /// <summary>
        /// The decimal result is a value type, so it is boxed into the results array.
        /// saveDonorCompletedEventArgs is built from that array.
        /// </summary>
        private object[] OnEndsaveDonor(System.IAsyncResult result) {
            // The call to EndsaveDonor is where a service fault is thrown during completion.
            // InvokeAsync captures it as the event's Error.
            decimal retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndsaveDonor(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises saveDonorCompleted only if there is a subscriber.
        /// </summary>
        private void OnsaveDonorCompleted(object state) {
            if ((this.saveDonorCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // Passes the boxed decimal through e.Results along with error, cancellation and
                // user state.
                this.saveDonorCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.saveDonorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void saveDonorAsync(RENVAREX.Entities.OtherEntities.FamDonors_O vEntity) {
            // Forwards with a null user state.
            this.saveDonorAsync(vEntity, null);
        }
        
        /// <remarks/>
        public void saveDonorAsync(RENVAREX.Entities.OtherEntities.FamDonors_O vEntity, object userState) {
            // Caches the begin, end and completion delegates the first time, in the same way as
            // for the other operations.
            if ((this.onBeginsaveDonorDelegate == null)) {
                this.onBeginsaveDonorDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBeginsaveDonor);
            }
            if ((this.onEndsaveDonorDelegate == null)) {
                this.onEndsaveDonorDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEndsaveDonor);
            }
            if ((this.onsaveDonorCompletedDelegate == null)) {
                this.onsaveDonorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveDonorCompleted);
            }
            // Packs the entity as the single input and starts the asynchronous save.
            base.InvokeAsync(this.onBeginsaveDonorDelegate, new object[] {
                        vEntity}, this.onEndsaveDonorDelegate, this.onsaveDonorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of the donor delete. It takes a nullable decimal id, and its End half returns
        /// a bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BegindeleteDonor(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            // Forwards the id to the channel unchanged, whether or not it has a value.
            return base.Channel.BegindeleteDonor(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the delete and returns the bool from the channel's reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.FamFamilyServices.svcFamily.EnddeleteDonor(System.IAsyncResult result) {
            return base.Channel.EnddeleteDonor(result);
        }
        
        /// <summary>
        /// Unpacks the id from index 0 of the input array.
        /// </summary>
        private System.IAsyncResult OnBegindeleteDonor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Handles both a boxed decimal and a null entry. For example, deleteDonorAsync(null)
            // arrives here as a nullable with no value.
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BegindeleteDonor(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool into the one-element results array for deleteDonorCompletedEventArgs.
        /// </summary>
        private object[] OnEnddeleteDonor(System.IAsyncResult result) {
            // A fault raised by the End call surfaces here and is recorded as the event's Error
            // instead of being thrown to the caller of deleteDonorAsync.
            bool retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EnddeleteDonor(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteDonorCompleted only when there is a handler. Without one, the bool result
        /// is discarded.
        /// </summary>
        private void OndeleteDonorCompleted(object state) {
            if ((this.deleteDonorCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // Wraps the posted results, error, cancellation and user state in the typed event
                // arguments.
                this.deleteDonorCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.deleteDonorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void deleteDonorAsync(System.Nullable<decimal> vId) {
            // Passes a null user state.
            this.deleteDonorAsync(vId, null);
        }
        
        /// <remarks/>
        public void deleteDonorAsync(System.Nullable<decimal> vId, object userState) {
            // Lazily builds the delete delegates and reuses them for later deletes on this client.
            if ((this.onBegindeleteDonorDelegate == null)) {
                this.onBegindeleteDonorDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.BeginOperationDelegate(this.OnBegindeleteDonor);
            }
            if ((this.onEnddeleteDonorDelegate == null)) {
                this.onEnddeleteDonorDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.EndOperationDelegate(this.OnEnddeleteDonor);
            }
            if ((this.ondeleteDonorCompletedDelegate == null)) {
                this.ondeleteDonorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteDonorCompleted);
            }
            // Packs the id as the only input. Its user state is returned in the completed event,
            // so a caller can match a result to its request.
            base.InvokeAsync(this.onBegindeleteDonorDelegate, new object[] {
                        vId}, this.onEnddeleteDonorDelegate, this.ondeleteDonorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of the filtered family list. It uses the same ArgWhereOrderBy filter type as
        /// the donor lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.FamFamilyServices.svcFamily.BeginListAllFamilies(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            // Forwards the filter to the channel as given.
            return base.Channel.BeginListAllFamilies(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// End half. It returns an ObservableCollection of FamFamilies entities.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamFamilies> RENVAREX.Silverlight.FamFamilyServices.svcFamily.EndListAllFamilies(System.IAsyncResult result) {
            return base.Channel.EndListAllFamilies(result);
        }
        
        /// <summary>
        /// Unpacks the filter that ListAllFamiliesAsync placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginListAllFamilies(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast accepts null, so a null filter reaches the channel unchanged.
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).BeginListAllFamilies(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the family collection as the single element that ListAllFamiliesCompletedEventArgs
        /// is built from.
        /// </summary>
        private object[] OnEndListAllFamilies(System.IAsyncResult result) {
            // Faults from the End call are raised here and reported through the event's Error.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamFamilies> retVal = ((RENVAREX.Silverlight.FamFamilyServices.svcFamily)(this)).EndListAllFamilies(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListAllFamiliesCompleted only if a handler is attached.
        /// </summary>
        private void OnListAllFamiliesCompleted(object state) {
            if ((this.ListAllFamiliesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // Builds typed event arguments from the posted completion state.
                this.ListAllFamiliesCompleted(this, new RENVAREX.Silverlight.FamFamilyServices.ListAllFamiliesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListAllFamiliesAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            // Convenience overload that forwards the filter with a null user state.
            this.ListAllFamiliesAsync(vParm, null);
        }
    }
}
