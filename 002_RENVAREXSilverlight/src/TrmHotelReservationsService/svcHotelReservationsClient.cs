namespace RENVAREX.Silverlight.TrmHotelReservationsService
{
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class svcHotelReservationsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>, RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations {
		private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.BeginOperationDelegate onBeginFillComboesDelegate;
		private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.EndOperationDelegate onEndFillComboesDelegate;
		private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
		private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.BeginOperationDelegate onBeginGetHotelReservationsFromHRsrvIdDelegate;
		private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.EndOperationDelegate onEndGetHotelReservationsFromHRsrvIdDelegate;
		private System.Threading.SendOrPostCallback onGetHotelReservationsFromHRsrvIdCompletedDelegate;
		private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.BeginOperationDelegate onBeginGetHotelReservationsFromHotelIdDelegate;
		private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.EndOperationDelegate onEndGetHotelReservationsFromHotelIdDelegate;
		private System.Threading.SendOrPostCallback onGetHotelReservationsFromHotelIdCompletedDelegate;
		private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.BeginOperationDelegate onBeginGetHotelReservationsDFromHRsrvIdDelegate;
		private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.EndOperationDelegate onEndGetHotelReservationsDFromHRsrvIdDelegate;
		private System.Threading.SendOrPostCallback onGetHotelReservationsDFromHRsrvIdCompletedDelegate;
		private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.BeginOperationDelegate onBeginSaveDelegate;
		private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.EndOperationDelegate onEndSaveDelegate;
		private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
		private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.BeginOperationDelegate onBeginDeleteDelegate;
		private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.EndOperationDelegate onEndDeleteDelegate;
		private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
		private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.BeginOperationDelegate onBeginNavigationDelegate;
		private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.EndOperationDelegate onEndNavigationDelegate;
		private System.Threading.SendOrPostCallback onNavigationCompletedDelegate;
		private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.BeginOperationDelegate onBeginOpenDelegate;
		private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.EndOperationDelegate onEndOpenDelegate;
		private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
		private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.BeginOperationDelegate onBeginCloseDelegate;
		private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.EndOperationDelegate onEndCloseDelegate;
		private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
		
		public svcHotelReservationsClient() {
		}
		
		public svcHotelReservationsClient(string endpointConfigurationName) : 
				base(endpointConfigurationName) {
		}
		
		public svcHotelReservationsClient(string endpointConfigurationName, string remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}
		
		public svcHotelReservationsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}
		
		public svcHotelReservationsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(binding, remoteAddress) {
		}
		
		public System.Net.CookieContainer CookieContainer {
			get {
				System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
				if ((httpCookieContainerManager != null)) {
					return httpCookieContainerManager.CookieContainer;
				}
				else {
					return null;
				}
			}
			set {
				System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
				if ((httpCookieContainerManager != null)) {
					httpCookieContainerManager.CookieContainer = value;
				}
				else {
					throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieCon" +
							"tainerBindingElement.");
				}
			}
		}
		
		public event System.EventHandler<RENVAREX.Silverlight.TrmHotelReservationsService.FillComboesCompletedEventArgs> FillComboesCompleted;
		
		public event System.EventHandler<RENVAREX.Silverlight.TrmHotelReservationsService.GetHotelReservationsFromHRsrvIdCompletedEventArgs> GetHotelReservationsFromHRsrvIdCompleted;
		
		public event System.EventHandler<RENVAREX.Silverlight.TrmHotelReservationsService.GetHotelReservationsFromHotelIdCompletedEventArgs> GetHotelReservationsFromHotelIdCompleted;
		
		public event System.EventHandler<RENVAREX.Silverlight.TrmHotelReservationsService.GetHotelReservationsDFromHRsrvIdCompletedEventArgs> GetHotelReservationsDFromHRsrvIdCompleted;
		
		public event System.EventHandler<RENVAREX.Silverlight.TrmHotelReservationsService.SaveCompletedEventArgs> SaveCompleted;
		
		public event System.EventHandler<RENVAREX.Silverlight.TrmHotelReservationsService.DeleteCompletedEventArgs> DeleteCompleted;
		
		public event System.EventHandler<RENVAREX.Silverlight.TrmHotelReservationsService.NavigationCompletedEventArgs> NavigationCompleted;
		
		public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
		
		public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginFillComboes(callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations.EndFillComboes(System.IAsyncResult result) {
			return base.Channel.EndFillComboes(result);
		}
		
		private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
			return ((RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations)(this)).BeginFillComboes(callback, asyncState);
		}
		
		private object[] OnEndFillComboes(System.IAsyncResult result) {
			System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations)(this)).EndFillComboes(result);
			return new object[] {
					retVal};
		}
		
		private void OnFillComboesCompleted(object state) {
			if ((this.FillComboesCompleted != null)) {
				System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.InvokeAsyncCompletedEventArgs)(state));
				this.FillComboesCompleted(this, new RENVAREX.Silverlight.TrmHotelReservationsService.FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void FillComboesAsync() {
			this.FillComboesAsync(null);
		}
		
		public void FillComboesAsync(object userState) {
			if ((this.onBeginFillComboesDelegate == null)) {
				this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.BeginOperationDelegate(this.OnBeginFillComboes);
			}
			if ((this.onEndFillComboesDelegate == null)) {
				this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.EndOperationDelegate(this.OnEndFillComboes);
			}
			if ((this.onFillComboesCompletedDelegate == null)) {
				this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
			}
			base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations.BeginGetHotelReservationsFromHRsrvId(decimal vHRsrvId, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginGetHotelReservationsFromHRsrvId(vHRsrvId, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservations> RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations.EndGetHotelReservationsFromHRsrvId(System.IAsyncResult result) {
			return base.Channel.EndGetHotelReservationsFromHRsrvId(result);
		}
		
		private System.IAsyncResult OnBeginGetHotelReservationsFromHRsrvId(object[] inValues, System.AsyncCallback callback, object asyncState) {
			decimal vHRsrvId = ((decimal)(inValues[0]));
			return ((RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations)(this)).BeginGetHotelReservationsFromHRsrvId(vHRsrvId, callback, asyncState);
		}
		
		private object[] OnEndGetHotelReservationsFromHRsrvId(System.IAsyncResult result) {
			System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservations> retVal = ((RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations)(this)).EndGetHotelReservationsFromHRsrvId(result);
			return new object[] {
					retVal};
		}
		
		private void OnGetHotelReservationsFromHRsrvIdCompleted(object state) {
			if ((this.GetHotelReservationsFromHRsrvIdCompleted != null)) {
				System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.InvokeAsyncCompletedEventArgs)(state));
				this.GetHotelReservationsFromHRsrvIdCompleted(this, new RENVAREX.Silverlight.TrmHotelReservationsService.GetHotelReservationsFromHRsrvIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void GetHotelReservationsFromHRsrvIdAsync(decimal vHRsrvId) {
			this.GetHotelReservationsFromHRsrvIdAsync(vHRsrvId, null);
		}
		
		public void GetHotelReservationsFromHRsrvIdAsync(decimal vHRsrvId, object userState) {
			if ((this.onBeginGetHotelReservationsFromHRsrvIdDelegate == null)) {
				this.onBeginGetHotelReservationsFromHRsrvIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.BeginOperationDelegate(this.OnBeginGetHotelReservationsFromHRsrvId);
			}
			if ((this.onEndGetHotelReservationsFromHRsrvIdDelegate == null)) {
				this.onEndGetHotelReservationsFromHRsrvIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.EndOperationDelegate(this.OnEndGetHotelReservationsFromHRsrvId);
			}
			if ((this.onGetHotelReservationsFromHRsrvIdCompletedDelegate == null)) {
				this.onGetHotelReservationsFromHRsrvIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHotelReservationsFromHRsrvIdCompleted);
			}
			base.InvokeAsync(this.onBeginGetHotelReservationsFromHRsrvIdDelegate, new object[] {
						vHRsrvId}, this.onEndGetHotelReservationsFromHRsrvIdDelegate, this.onGetHotelReservationsFromHRsrvIdCompletedDelegate, userState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations.BeginGetHotelReservationsFromHotelId(decimal vHotelId, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginGetHotelReservationsFromHotelId(vHotelId, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservations> RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations.EndGetHotelReservationsFromHotelId(System.IAsyncResult result) {
			return base.Channel.EndGetHotelReservationsFromHotelId(result);
		}
		
		private System.IAsyncResult OnBeginGetHotelReservationsFromHotelId(object[] inValues, System.AsyncCallback callback, object asyncState) {
			decimal vHotelId = ((decimal)(inValues[0]));
			return ((RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations)(this)).BeginGetHotelReservationsFromHotelId(vHotelId, callback, asyncState);
		}
		
		private object[] OnEndGetHotelReservationsFromHotelId(System.IAsyncResult result) {
			System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservations> retVal = ((RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations)(this)).EndGetHotelReservationsFromHotelId(result);
			return new object[] {
					retVal};
		}
		
		private void OnGetHotelReservationsFromHotelIdCompleted(object state) {
			if ((this.GetHotelReservationsFromHotelIdCompleted != null)) {
				System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.InvokeAsyncCompletedEventArgs)(state));
				this.GetHotelReservationsFromHotelIdCompleted(this, new RENVAREX.Silverlight.TrmHotelReservationsService.GetHotelReservationsFromHotelIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void GetHotelReservationsFromHotelIdAsync(decimal vHotelId) {
			this.GetHotelReservationsFromHotelIdAsync(vHotelId, null);
		}
		
		public void GetHotelReservationsFromHotelIdAsync(decimal vHotelId, object userState) {
			if ((this.onBeginGetHotelReservationsFromHotelIdDelegate == null)) {
				this.onBeginGetHotelReservationsFromHotelIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.BeginOperationDelegate(this.OnBeginGetHotelReservationsFromHotelId);
			}
			if ((this.onEndGetHotelReservationsFromHotelIdDelegate == null)) {
				this.onEndGetHotelReservationsFromHotelIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.EndOperationDelegate(this.OnEndGetHotelReservationsFromHotelId);
			}
			if ((this.onGetHotelReservationsFromHotelIdCompletedDelegate == null)) {
				this.onGetHotelReservationsFromHotelIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHotelReservationsFromHotelIdCompleted);
			}
			base.InvokeAsync(this.onBeginGetHotelReservationsFromHotelIdDelegate, new object[] {
						vHotelId}, this.onEndGetHotelReservationsFromHotelIdDelegate, this.onGetHotelReservationsFromHotelIdCompletedDelegate, userState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations.BeginGetHotelReservationsDFromHRsrvId(decimal vHRsrvId, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginGetHotelReservationsDFromHRsrvId(vHRsrvId, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationsD> RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations.EndGetHotelReservationsDFromHRsrvId(System.IAsyncResult result) {
			return base.Channel.EndGetHotelReservationsDFromHRsrvId(result);
		}
		
		private System.IAsyncResult OnBeginGetHotelReservationsDFromHRsrvId(object[] inValues, System.AsyncCallback callback, object asyncState) {
			decimal vHRsrvId = ((decimal)(inValues[0]));
			return ((RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations)(this)).BeginGetHotelReservationsDFromHRsrvId(vHRsrvId, callback, asyncState);
		}
		
		private object[] OnEndGetHotelReservationsDFromHRsrvId(System.IAsyncResult result) {
			System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationsD> retVal = ((RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations)(this)).EndGetHotelReservationsDFromHRsrvId(result);
			return new object[] {
					retVal};
		}
		
		private void OnGetHotelReservationsDFromHRsrvIdCompleted(object state) {
			if ((this.GetHotelReservationsDFromHRsrvIdCompleted != null)) {
				System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.InvokeAsyncCompletedEventArgs)(state));
				this.GetHotelReservationsDFromHRsrvIdCompleted(this, new RENVAREX.Silverlight.TrmHotelReservationsService.GetHotelReservationsDFromHRsrvIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void GetHotelReservationsDFromHRsrvIdAsync(decimal vHRsrvId) {
			this.GetHotelReservationsDFromHRsrvIdAsync(vHRsrvId, null);
		}
		
		public void GetHotelReservationsDFromHRsrvIdAsync(decimal vHRsrvId, object userState) {
			if ((this.onBeginGetHotelReservationsDFromHRsrvIdDelegate == null)) {
				this.onBeginGetHotelReservationsDFromHRsrvIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.BeginOperationDelegate(this.OnBeginGetHotelReservationsDFromHRsrvId);
			}
			if ((this.onEndGetHotelReservationsDFromHRsrvIdDelegate == null)) {
				this.onEndGetHotelReservationsDFromHRsrvIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.EndOperationDelegate(this.OnEndGetHotelReservationsDFromHRsrvId);
			}
			if ((this.onGetHotelReservationsDFromHRsrvIdCompletedDelegate == null)) {
				this.onGetHotelReservationsDFromHRsrvIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHotelReservationsDFromHRsrvIdCompleted);
			}
			base.InvokeAsync(this.onBeginGetHotelReservationsDFromHRsrvIdDelegate, new object[] {
						vHRsrvId}, this.onEndGetHotelReservationsDFromHRsrvIdDelegate, this.onGetHotelReservationsDFromHRsrvIdCompletedDelegate, userState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations.BeginSave(RENVAREX.Entities.TRM.TrmHotelReservations vTrmHotelReservationRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationsD> vTrmHotelReservationDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginSave(vTrmHotelReservationRecord, vTrmHotelReservationDRecords, vDeletedEntitiesInfo, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Nullable<decimal> RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations.EndSave(System.IAsyncResult result) {
			return base.Channel.EndSave(result);
		}
		
		private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
			RENVAREX.Entities.TRM.TrmHotelReservations vTrmHotelReservationRecord = ((RENVAREX.Entities.TRM.TrmHotelReservations)(inValues[0]));
			System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationsD> vTrmHotelReservationDRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationsD>)(inValues[1]));
			System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
			return ((RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations)(this)).BeginSave(vTrmHotelReservationRecord, vTrmHotelReservationDRecords, vDeletedEntitiesInfo, callback, asyncState);
		}
		
		private object[] OnEndSave(System.IAsyncResult result) {
			System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations)(this)).EndSave(result);
			return new object[] {
					retVal};
		}
		
		private void OnSaveCompleted(object state) {
			if ((this.SaveCompleted != null)) {
				System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.InvokeAsyncCompletedEventArgs)(state));
				this.SaveCompleted(this, new RENVAREX.Silverlight.TrmHotelReservationsService.SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void SaveAsync(RENVAREX.Entities.TRM.TrmHotelReservations vTrmHotelReservationRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationsD> vTrmHotelReservationDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
			this.SaveAsync(vTrmHotelReservationRecord, vTrmHotelReservationDRecords, vDeletedEntitiesInfo, null);
		}
		
		public void SaveAsync(RENVAREX.Entities.TRM.TrmHotelReservations vTrmHotelReservationRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationsD> vTrmHotelReservationDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
			if ((this.onBeginSaveDelegate == null)) {
				this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.BeginOperationDelegate(this.OnBeginSave);
			}
			if ((this.onEndSaveDelegate == null)) {
				this.onEndSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.EndOperationDelegate(this.OnEndSave);
			}
			if ((this.onSaveCompletedDelegate == null)) {
				this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
			}
			base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
						vTrmHotelReservationRecord,
						vTrmHotelReservationDRecords,
						vDeletedEntitiesInfo}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations.BeginDelete(decimal vHRsrvId, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginDelete(vHRsrvId, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		bool RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations.EndDelete(System.IAsyncResult result) {
			return base.Channel.EndDelete(result);
		}
		
		private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
			decimal vHRsrvId = ((decimal)(inValues[0]));
			return ((RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations)(this)).BeginDelete(vHRsrvId, callback, asyncState);
		}
		
		private object[] OnEndDelete(System.IAsyncResult result) {
			bool retVal = ((RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations)(this)).EndDelete(result);
			return new object[] {
					retVal};
		}
		
		private void OnDeleteCompleted(object state) {
			if ((this.DeleteCompleted != null)) {
				System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.InvokeAsyncCompletedEventArgs)(state));
				this.DeleteCompleted(this, new RENVAREX.Silverlight.TrmHotelReservationsService.DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void DeleteAsync(decimal vHRsrvId) {
			this.DeleteAsync(vHRsrvId, null);
		}
		
		public void DeleteAsync(decimal vHRsrvId, object userState) {
			if ((this.onBeginDeleteDelegate == null)) {
				this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.BeginOperationDelegate(this.OnBeginDelete);
			}
			if ((this.onEndDeleteDelegate == null)) {
				this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.EndOperationDelegate(this.OnEndDelete);
			}
			if ((this.onDeleteCompletedDelegate == null)) {
				this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
			}
			base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
						vHRsrvId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations.BeginNavigation(int vHRsrvNum, string vNvValue, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginNavigation(vHRsrvNum, vNvValue, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Nullable<decimal> RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations.EndNavigation(System.IAsyncResult result) {
			return base.Channel.EndNavigation(result);
		}
		
		private System.IAsyncResult OnBeginNavigation(object[] inValues, System.AsyncCallback callback, object asyncState) {
			int vHRsrvNum = ((int)(inValues[0]));
			string vNvValue = ((string)(inValues[1]));
			return ((RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations)(this)).BeginNavigation(vHRsrvNum, vNvValue, callback, asyncState);
		}
		
		private object[] OnEndNavigation(System.IAsyncResult result) {
			System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations)(this)).EndNavigation(result);
			return new object[] {
					retVal};
		}
		
		private void OnNavigationCompleted(object state) {
			if ((this.NavigationCompleted != null)) {
				System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.InvokeAsyncCompletedEventArgs)(state));
				this.NavigationCompleted(this, new RENVAREX.Silverlight.TrmHotelReservationsService.NavigationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void NavigationAsync(int vHRsrvNum, string vNvValue) {
			this.NavigationAsync(vHRsrvNum, vNvValue, null);
		}
		
		public void NavigationAsync(int vHRsrvNum, string vNvValue, object userState) {
			if ((this.onBeginNavigationDelegate == null)) {
				this.onBeginNavigationDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.BeginOperationDelegate(this.OnBeginNavigation);
			}
			if ((this.onEndNavigationDelegate == null)) {
				this.onEndNavigationDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.EndOperationDelegate(this.OnEndNavigation);
			}
			if ((this.onNavigationCompletedDelegate == null)) {
				this.onNavigationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationCompleted);
			}
			base.InvokeAsync(this.onBeginNavigationDelegate, new object[] {
						vHRsrvNum,
						vNvValue}, this.onEndNavigationDelegate, this.onNavigationCompletedDelegate, userState);
		}
		
		private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
			return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
		}
		
		private object[] OnEndOpen(System.IAsyncResult result) {
			((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
			return null;
		}
		
		private void OnOpenCompleted(object state) {
			if ((this.OpenCompleted != null)) {
				System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.InvokeAsyncCompletedEventArgs)(state));
				this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void OpenAsync() {
			this.OpenAsync(null);
		}
		
		public void OpenAsync(object userState) {
			if ((this.onBeginOpenDelegate == null)) {
				this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.BeginOperationDelegate(this.OnBeginOpen);
			}
			if ((this.onEndOpenDelegate == null)) {
				this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.EndOperationDelegate(this.OnEndOpen);
			}
			if ((this.onOpenCompletedDelegate == null)) {
				this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
			}
			base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
		}
		
		private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
			return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
		}
		
		private object[] OnEndClose(System.IAsyncResult result) {
			((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
			return null;
		}
		
		private void OnCloseCompleted(object state) {
			if ((this.CloseCompleted != null)) {
				System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.InvokeAsyncCompletedEventArgs)(state));
				this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void CloseAsync() {
			this.CloseAsync(null);
		}
		
		public void CloseAsync(object userState) {
			if ((this.onBeginCloseDelegate == null)) {
				this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.BeginOperationDelegate(this.OnBeginClose);
			}
			if ((this.onEndCloseDelegate == null)) {
				this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.EndOperationDelegate(this.OnEndClose);
			}
			if ((this.onCloseCompletedDelegate == null)) {
				this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
			}
			base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
		}
		
		protected override RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations CreateChannel() {
			return new svcHotelReservationsClientChannel(this);
		}
		
		private class svcHotelReservationsClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>.ChannelBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations>, RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations {
			
			public svcHotelReservationsClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelReservationsService.svcHotelReservations> client) : 
					base(client) {
			}
			
			public System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[0];
				System.IAsyncResult _result = base.BeginInvoke("FillComboes", _args, callback, asyncState);
				return _result;
			}
			
			public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
				object[] _args = new object[0];
				System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetHotelReservationsFromHRsrvId(decimal vHRsrvId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = vHRsrvId;
				System.IAsyncResult _result = base.BeginInvoke("GetHotelReservationsFromHRsrvId", _args, callback, asyncState);
				return _result;
			}
			
			public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservations> EndGetHotelReservationsFromHRsrvId(System.IAsyncResult result) {
				object[] _args = new object[0];
				System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservations> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservations>)(base.EndInvoke("GetHotelReservationsFromHRsrvId", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetHotelReservationsFromHotelId(decimal vHotelId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = vHotelId;
				System.IAsyncResult _result = base.BeginInvoke("GetHotelReservationsFromHotelId", _args, callback, asyncState);
				return _result;
			}
			
			public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservations> EndGetHotelReservationsFromHotelId(System.IAsyncResult result) {
				object[] _args = new object[0];
				System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservations> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservations>)(base.EndInvoke("GetHotelReservationsFromHotelId", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetHotelReservationsDFromHRsrvId(decimal vHRsrvId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = vHRsrvId;
				System.IAsyncResult _result = base.BeginInvoke("GetHotelReservationsDFromHRsrvId", _args, callback, asyncState);
				return _result;
			}
			
			public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationsD> EndGetHotelReservationsDFromHRsrvId(System.IAsyncResult result) {
				object[] _args = new object[0];
				System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationsD> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationsD>)(base.EndInvoke("GetHotelReservationsDFromHRsrvId", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginSave(RENVAREX.Entities.TRM.TrmHotelReservations vTrmHotelReservationRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationsD> vTrmHotelReservationDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[3];
				_args[0] = vTrmHotelReservationRecord;
				_args[1] = vTrmHotelReservationDRecords;
				_args[2] = vDeletedEntitiesInfo;
				System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
				return _result;
			}
			
			public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
				object[] _args = new object[0];
				System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginDelete(decimal vHRsrvId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = vHRsrvId;
				System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
				return _result;
			}
			
			public bool EndDelete(System.IAsyncResult result) {
				object[] _args = new object[0];
				bool _result = ((bool)(base.EndInvoke("Delete", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginNavigation(int vHRsrvNum, string vNvValue, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = vHRsrvNum;
				_args[1] = vNvValue;
				System.IAsyncResult _result = base.BeginInvoke("Navigation", _args, callback, asyncState);
				return _result;
			}
			
			public System.Nullable<decimal> EndNavigation(System.IAsyncResult result) {
				object[] _args = new object[0];
				System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Navigation", _args, result)));
				return _result;
			}
		}
	}
}
