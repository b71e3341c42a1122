namespace RENVAREX.Silverlight.CarShippingService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.Design.ClientClassGenerator.CodeGen", "2.0.50926.0")]
    public interface svcCarShippingChannel : RENVAREX.Silverlight.CarShippingService.svcCarShipping, System.ServiceModel.IClientChannel {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetCShCarsExpStngListFromCountryIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Konstruktor.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public GetCShCarsExpStngListFromCountryIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Ruft die Ergebnisse der Dienstvorgänge ab.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShCarsExpStng> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShCarsExpStng>)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveCarsExpStngCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Konstruktor.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public SaveCarsExpStngCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Ruft die Ergebnisse der Dienstvorgänge ab.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public System.Nullable<decimal> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DeleteCarsExpStngCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Konstruktor.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public DeleteCarsExpStngCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Ruft die Ergebnisse der Dienstvorgänge ab.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public System.Nullable<decimal> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetCShContainerExpFromCarShipContExpIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Konstruktor.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public GetCShContainerExpFromCarShipContExpIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Ruft die Ergebnisse der Dienstvorgänge ab.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContainerExp> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContainerExp>)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetCShContExpdPartionFromCarShipContExpIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Konstruktor.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public GetCShContExpdPartionFromCarShipContExpIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Ruft die Ergebnisse der Dienstvorgänge ab.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContExpdPartion> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContExpdPartion>)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AddCShContExpdPartionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Konstruktor.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public AddCShContExpdPartionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Ruft die Ergebnisse der Dienstvorgänge ab.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContExpdPartion> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContExpdPartion>)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetCShContainerExpdFromCountryIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Konstruktor.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public GetCShContainerExpdFromCountryIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Ruft die Ergebnisse der Dienstvorgänge ab.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContainerExpd> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContainerExpd>)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveContainerExpCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Konstruktor.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public SaveContainerExpCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Ruft die Ergebnisse der Dienstvorgänge ab.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public System.Nullable<decimal> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Dies ist eine Hilfsklasse zum Generieren komponentenorientierter Proxys, die asynchrone Methodenaufrufe für den Vertrag „svcCarShipping“ verwenden.
    /// </summary>
    public partial class svcCarShippingClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>, RENVAREX.Silverlight.CarShippingService.svcCarShipping {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void GetCarCountAsync(string where, object userState) {
            if ((this.onBeginGetCarCountDelegate == null)) {
                this.onBeginGetCarCountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.BeginOperationDelegate(this.OnBeginGetCarCount);
            }
            if ((this.onEndGetCarCountDelegate == null)) {
                this.onEndGetCarCountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.EndOperationDelegate(this.OnEndGetCarCount);
            }
            if ((this.onGetCarCountCompletedDelegate == null)) {
                this.onGetCarCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCarCountCompleted);
            }
            base.InvokeAsync(this.onBeginGetCarCountDelegate, new object[] {
                        where}, this.onEndGetCarCountDelegate, this.onGetCarCountCompletedDelegate, userState);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginGetCShCarsExpStngListFromCountryId(System.Nullable<decimal> countryId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCShCarsExpStngListFromCountryId(countryId, callback, asyncState);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShCarsExpStng> RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndGetCShCarsExpStngListFromCountryId(System.IAsyncResult result) {
            return base.Channel.EndGetCShCarsExpStngListFromCountryId(result);
        }
        
        private System.IAsyncResult OnBeginGetCShCarsExpStngListFromCountryId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> countryId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginGetCShCarsExpStngListFromCountryId(countryId, callback, asyncState);
        }
        
        private object[] OnEndGetCShCarsExpStngListFromCountryId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShCarsExpStng> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndGetCShCarsExpStngListFromCountryId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCShCarsExpStngListFromCountryIdCompleted(object state) {
            if ((this.GetCShCarsExpStngListFromCountryIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCShCarsExpStngListFromCountryIdCompleted(this, new RENVAREX.Silverlight.CarShippingService.GetCShCarsExpStngListFromCountryIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void GetCShCarsExpStngListFromCountryIdAsync(System.Nullable<decimal> countryId) {
            this.GetCShCarsExpStngListFromCountryIdAsync(countryId, null);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void GetCShCarsExpStngListFromCountryIdAsync(System.Nullable<decimal> countryId, object userState) {
            if ((this.onBeginGetCShCarsExpStngListFromCountryIdDelegate == null)) {
                this.onBeginGetCShCarsExpStngListFromCountryIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.BeginOperationDelegate(this.OnBeginGetCShCarsExpStngListFromCountryId);
            }
            if ((this.onEndGetCShCarsExpStngListFromCountryIdDelegate == null)) {
                this.onEndGetCShCarsExpStngListFromCountryIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.EndOperationDelegate(this.OnEndGetCShCarsExpStngListFromCountryId);
            }
            if ((this.onGetCShCarsExpStngListFromCountryIdCompletedDelegate == null)) {
                this.onGetCShCarsExpStngListFromCountryIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCShCarsExpStngListFromCountryIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetCShCarsExpStngListFromCountryIdDelegate, new object[] {
                        countryId}, this.onEndGetCShCarsExpStngListFromCountryIdDelegate, this.onGetCShCarsExpStngListFromCountryIdCompletedDelegate, userState);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginSaveCarsExpStng(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCarsExpStng> obsCarShipCarsExpStng, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCarsExpStng(obsCarShipCarsExpStng, callback, asyncState);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndSaveCarsExpStng(System.IAsyncResult result) {
            return base.Channel.EndSaveCarsExpStng(result);
        }
        
        private System.IAsyncResult OnBeginSaveCarsExpStng(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCarsExpStng> obsCarShipCarsExpStng = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCarsExpStng>)(inValues[0]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginSaveCarsExpStng(obsCarShipCarsExpStng, callback, asyncState);
        }
        
        private object[] OnEndSaveCarsExpStng(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndSaveCarsExpStng(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCarsExpStngCompleted(object state) {
            if ((this.SaveCarsExpStngCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCarsExpStngCompleted(this, new RENVAREX.Silverlight.CarShippingService.SaveCarsExpStngCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void SaveCarsExpStngAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCarsExpStng> obsCarShipCarsExpStng) {
            this.SaveCarsExpStngAsync(obsCarShipCarsExpStng, null);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void SaveCarsExpStngAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCarsExpStng> obsCarShipCarsExpStng, object userState) {
            if ((this.onBeginSaveCarsExpStngDelegate == null)) {
                this.onBeginSaveCarsExpStngDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.BeginOperationDelegate(this.OnBeginSaveCarsExpStng);
            }
            if ((this.onEndSaveCarsExpStngDelegate == null)) {
                this.onEndSaveCarsExpStngDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.EndOperationDelegate(this.OnEndSaveCarsExpStng);
            }
            if ((this.onSaveCarsExpStngCompletedDelegate == null)) {
                this.onSaveCarsExpStngCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCarsExpStngCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCarsExpStngDelegate, new object[] {
                        obsCarShipCarsExpStng}, this.onEndSaveCarsExpStngDelegate, this.onSaveCarsExpStngCompletedDelegate, userState);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginDeleteCarsExpStng(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCarsExpStng(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndDeleteCarsExpStng(System.IAsyncResult result) {
            return base.Channel.EndDeleteCarsExpStng(result);
        }
        
        private System.IAsyncResult OnBeginDeleteCarsExpStng(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo = ((RENVAREX.BasicEntities.DeletedEntityInfo)(inValues[0]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginDeleteCarsExpStng(deletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteCarsExpStng(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndDeleteCarsExpStng(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCarsExpStngCompleted(object state) {
            if ((this.DeleteCarsExpStngCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCarsExpStngCompleted(this, new RENVAREX.Silverlight.CarShippingService.DeleteCarsExpStngCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void DeleteCarsExpStngAsync(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo) {
            this.DeleteCarsExpStngAsync(deletedEntitiesInfo, null);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void DeleteCarsExpStngAsync(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteCarsExpStngDelegate == null)) {
                this.onBeginDeleteCarsExpStngDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.BeginOperationDelegate(this.OnBeginDeleteCarsExpStng);
            }
            if ((this.onEndDeleteCarsExpStngDelegate == null)) {
                this.onEndDeleteCarsExpStngDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.EndOperationDelegate(this.OnEndDeleteCarsExpStng);
            }
            if ((this.onDeleteCarsExpStngCompletedDelegate == null)) {
                this.onDeleteCarsExpStngCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCarsExpStngCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCarsExpStngDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteCarsExpStngDelegate, this.onDeleteCarsExpStngCompletedDelegate, userState);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginGetCShContainerExpFromCarShipContExpId(System.Nullable<decimal> carShipContExpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCShContainerExpFromCarShipContExpId(carShipContExpId, callback, asyncState);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContainerExp> RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndGetCShContainerExpFromCarShipContExpId(System.IAsyncResult result) {
            return base.Channel.EndGetCShContainerExpFromCarShipContExpId(result);
        }
        
        private System.IAsyncResult OnBeginGetCShContainerExpFromCarShipContExpId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> carShipContExpId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginGetCShContainerExpFromCarShipContExpId(carShipContExpId, callback, asyncState);
        }
        
        private object[] OnEndGetCShContainerExpFromCarShipContExpId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContainerExp> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndGetCShContainerExpFromCarShipContExpId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCShContainerExpFromCarShipContExpIdCompleted(object state) {
            if ((this.GetCShContainerExpFromCarShipContExpIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCShContainerExpFromCarShipContExpIdCompleted(this, new RENVAREX.Silverlight.CarShippingService.GetCShContainerExpFromCarShipContExpIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void GetCShContainerExpFromCarShipContExpIdAsync(System.Nullable<decimal> carShipContExpId) {
            this.GetCShContainerExpFromCarShipContExpIdAsync(carShipContExpId, null);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void GetCShContainerExpFromCarShipContExpIdAsync(System.Nullable<decimal> carShipContExpId, object userState) {
            if ((this.onBeginGetCShContainerExpFromCarShipContExpIdDelegate == null)) {
                this.onBeginGetCShContainerExpFromCarShipContExpIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.BeginOperationDelegate(this.OnBeginGetCShContainerExpFromCarShipContExpId);
            }
            if ((this.onEndGetCShContainerExpFromCarShipContExpIdDelegate == null)) {
                this.onEndGetCShContainerExpFromCarShipContExpIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.EndOperationDelegate(this.OnEndGetCShContainerExpFromCarShipContExpId);
            }
            if ((this.onGetCShContainerExpFromCarShipContExpIdCompletedDelegate == null)) {
                this.onGetCShContainerExpFromCarShipContExpIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCShContainerExpFromCarShipContExpIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetCShContainerExpFromCarShipContExpIdDelegate, new object[] {
                        carShipContExpId}, this.onEndGetCShContainerExpFromCarShipContExpIdDelegate, this.onGetCShContainerExpFromCarShipContExpIdCompletedDelegate, userState);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginGetCShContExpdPartionFromCarShipContExpId(System.Nullable<decimal> carShipContExpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCShContExpdPartionFromCarShipContExpId(carShipContExpId, callback, asyncState);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContExpdPartion> RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndGetCShContExpdPartionFromCarShipContExpId(System.IAsyncResult result) {
            return base.Channel.EndGetCShContExpdPartionFromCarShipContExpId(result);
        }
        
        private System.IAsyncResult OnBeginGetCShContExpdPartionFromCarShipContExpId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> carShipContExpId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginGetCShContExpdPartionFromCarShipContExpId(carShipContExpId, callback, asyncState);
        }
        
        private object[] OnEndGetCShContExpdPartionFromCarShipContExpId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContExpdPartion> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndGetCShContExpdPartionFromCarShipContExpId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCShContExpdPartionFromCarShipContExpIdCompleted(object state) {
            if ((this.GetCShContExpdPartionFromCarShipContExpIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCShContExpdPartionFromCarShipContExpIdCompleted(this, new RENVAREX.Silverlight.CarShippingService.GetCShContExpdPartionFromCarShipContExpIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void GetCShContExpdPartionFromCarShipContExpIdAsync(System.Nullable<decimal> carShipContExpId) {
            this.GetCShContExpdPartionFromCarShipContExpIdAsync(carShipContExpId, null);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void GetCShContExpdPartionFromCarShipContExpIdAsync(System.Nullable<decimal> carShipContExpId, object userState) {
            if ((this.onBeginGetCShContExpdPartionFromCarShipContExpIdDelegate == null)) {
                this.onBeginGetCShContExpdPartionFromCarShipContExpIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.BeginOperationDelegate(this.OnBeginGetCShContExpdPartionFromCarShipContExpId);
            }
            if ((this.onEndGetCShContExpdPartionFromCarShipContExpIdDelegate == null)) {
                this.onEndGetCShContExpdPartionFromCarShipContExpIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.EndOperationDelegate(this.OnEndGetCShContExpdPartionFromCarShipContExpId);
            }
            if ((this.onGetCShContExpdPartionFromCarShipContExpIdCompletedDelegate == null)) {
                this.onGetCShContExpdPartionFromCarShipContExpIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCShContExpdPartionFromCarShipContExpIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetCShContExpdPartionFromCarShipContExpIdDelegate, new object[] {
                        carShipContExpId}, this.onEndGetCShContExpdPartionFromCarShipContExpIdDelegate, this.onGetCShContExpdPartionFromCarShipContExpIdCompletedDelegate, userState);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginAddCShContExpdPartion(System.Nullable<decimal> carShipContExpId, System.Nullable<decimal> carShipCarId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddCShContExpdPartion(carShipContExpId, carShipCarId, callback, asyncState);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContExpdPartion> RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndAddCShContExpdPartion(System.IAsyncResult result) {
            return base.Channel.EndAddCShContExpdPartion(result);
        }
        
        private System.IAsyncResult OnBeginAddCShContExpdPartion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> carShipContExpId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> carShipCarId = ((System.Nullable<decimal>)(inValues[1]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginAddCShContExpdPartion(carShipContExpId, carShipCarId, callback, asyncState);
        }
        
        private object[] OnEndAddCShContExpdPartion(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContExpdPartion> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndAddCShContExpdPartion(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddCShContExpdPartionCompleted(object state) {
            if ((this.AddCShContExpdPartionCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.AddCShContExpdPartionCompleted(this, new RENVAREX.Silverlight.CarShippingService.AddCShContExpdPartionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void AddCShContExpdPartionAsync(System.Nullable<decimal> carShipContExpId, System.Nullable<decimal> carShipCarId) {
            this.AddCShContExpdPartionAsync(carShipContExpId, carShipCarId, null);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void AddCShContExpdPartionAsync(System.Nullable<decimal> carShipContExpId, System.Nullable<decimal> carShipCarId, object userState) {
            if ((this.onBeginAddCShContExpdPartionDelegate == null)) {
                this.onBeginAddCShContExpdPartionDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.BeginOperationDelegate(this.OnBeginAddCShContExpdPartion);
            }
            if ((this.onEndAddCShContExpdPartionDelegate == null)) {
                this.onEndAddCShContExpdPartionDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.EndOperationDelegate(this.OnEndAddCShContExpdPartion);
            }
            if ((this.onAddCShContExpdPartionCompletedDelegate == null)) {
                this.onAddCShContExpdPartionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddCShContExpdPartionCompleted);
            }
            base.InvokeAsync(this.onBeginAddCShContExpdPartionDelegate, new object[] {
                        carShipContExpId,
                        carShipCarId}, this.onEndAddCShContExpdPartionDelegate, this.onAddCShContExpdPartionCompletedDelegate, userState);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginGetCShContainerExpdFromCountryId(System.Nullable<decimal> countryId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCShContainerExpdFromCountryId(countryId, callback, asyncState);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContainerExpd> RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndGetCShContainerExpdFromCountryId(System.IAsyncResult result) {
            return base.Channel.EndGetCShContainerExpdFromCountryId(result);
        }
        
        private System.IAsyncResult OnBeginGetCShContainerExpdFromCountryId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> countryId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginGetCShContainerExpdFromCountryId(countryId, callback, asyncState);
        }
        
        private object[] OnEndGetCShContainerExpdFromCountryId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShContainerExpd> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndGetCShContainerExpdFromCountryId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCShContainerExpdFromCountryIdCompleted(object state) {
            if ((this.GetCShContainerExpdFromCountryIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCShContainerExpdFromCountryIdCompleted(this, new RENVAREX.Silverlight.CarShippingService.GetCShContainerExpdFromCountryIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void GetCShContainerExpdFromCountryIdAsync(System.Nullable<decimal> countryId) {
            this.GetCShContainerExpdFromCountryIdAsync(countryId, null);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public void GetCShContainerExpdFromCountryIdAsync(System.Nullable<decimal> countryId, object userState) {
            if ((this.onBeginGetCShContainerExpdFromCountryIdDelegate == null)) {
                this.onBeginGetCShContainerExpdFromCountryIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.BeginOperationDelegate(this.OnBeginGetCShContainerExpdFromCountryId);
            }
            if ((this.onEndGetCShContainerExpdFromCountryIdDelegate == null)) {
                this.onEndGetCShContainerExpdFromCountryIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.EndOperationDelegate(this.OnEndGetCShContainerExpdFromCountryId);
            }
            if ((this.onGetCShContainerExpdFromCountryIdCompletedDelegate == null)) {
                this.onGetCShContainerExpdFromCountryIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCShContainerExpdFromCountryIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetCShContainerExpdFromCountryIdDelegate, new object[] {
                        countryId}, this.onEndGetCShContainerExpdFromCountryIdDelegate, this.onGetCShContainerExpdFromCountryIdCompletedDelegate, userState);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarShippingService.svcCarShipping.BeginSaveContainerExp(RENVAREX.Entities.CarShipping.CarShipContainerExp carShipContainerExp, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipContainerExpd> obsCarShipContainerExpd, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipContExpdPartion> obsCarShipContExpdPartion, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCars> obsCarShipCars, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCarsd> obsCarShipCarsd, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveContainerExp(carShipContainerExp, obsCarShipContainerExpd, obsCarShipContExpdPartion, obsDeletedEntityInfo, obsCarShipCars, obsCarShipCarsd, callback, asyncState);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.CarShippingService.svcCarShipping.EndSaveContainerExp(System.IAsyncResult result) {
            return base.Channel.EndSaveContainerExp(result);
        }
        
        private System.IAsyncResult OnBeginSaveContainerExp(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.CarShipping.CarShipContainerExp carShipContainerExp = ((RENVAREX.Entities.CarShipping.CarShipContainerExp)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipContainerExpd> obsCarShipContainerExpd = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipContainerExpd>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipContExpdPartion> obsCarShipContExpdPartion = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipContExpdPartion>)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[3]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCars> obsCarShipCars = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCars>)(inValues[4]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCarsd> obsCarShipCarsd = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.CarShipping.CarShipCarsd>)(inValues[5]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginSaveContainerExp(carShipContainerExp, obsCarShipContainerExpd, obsCarShipContExpdPartion, obsDeletedEntityInfo, obsCarShipCars, obsCarShipCarsd, callback, asyncState);
        }
        
        private object[] OnEndSaveContainerExp(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndSaveContainerExp(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveContainerExpCompleted(object state) {
            if ((this.SaveContainerExpCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarShippingService.svcCarShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveContainerExpCompleted(this, new RENVAREX.Silverlight.CarShippingService.SaveContainerExpCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
