using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;

namespace RENVAREX.Silverlight.RefHotelsService
{
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class svcHotelsClient : ClientBase<svcHotels>, svcHotels
    {
        private BeginOperationDelegate onBeginCountryDelegate;
        private EndOperationDelegate onEndCountryDelegate;
        private SendOrPostCallback onCountryCompletedDelegate;
        private BeginOperationDelegate onBeginFillComboesDelegate;
        private EndOperationDelegate onEndFillComboesDelegate;
        private SendOrPostCallback onFillComboesCompletedDelegate;
        private BeginOperationDelegate onBeginListHotelsDelegate;
        private EndOperationDelegate onEndListHotelsDelegate;
        private SendOrPostCallback onListHotelsCompletedDelegate;
        private BeginOperationDelegate onBeginListEnabledHotelsDelegate;
        private EndOperationDelegate onEndListEnabledHotelsDelegate;
        private SendOrPostCallback onListEnabledHotelsCompletedDelegate;
        private BeginOperationDelegate onBeginGetHotelFromIdDelegate;
        private EndOperationDelegate onEndGetHotelFromIdDelegate;
        private SendOrPostCallback onGetHotelFromIdCompletedDelegate;
        private BeginOperationDelegate onBeginGetHotelRoomsFromCommDelegate;
        private EndOperationDelegate onEndGetHotelRoomsFromCommDelegate;
        private SendOrPostCallback onGetHotelRoomsFromCommCompletedDelegate;
        private BeginOperationDelegate onBeginGetHotelViewsFromCommDelegate;
        private EndOperationDelegate onEndGetHotelViewsFromCommDelegate;
        private SendOrPostCallback onGetHotelViewsFromCommCompletedDelegate;
        private BeginOperationDelegate onBeginGetHotelRoomFromHotelIdDelegate;
        private EndOperationDelegate onEndGetHotelRoomFromHotelIdDelegate;
        private SendOrPostCallback onGetHotelRoomFromHotelIdCompletedDelegate;
        private BeginOperationDelegate onBeginGetHotelViewsAndRoomFromCommDelegate;
        private EndOperationDelegate onEndGetHotelViewsAndRoomFromCommDelegate;
        private SendOrPostCallback onGetHotelViewsAndRoomFromCommCompletedDelegate;
        private BeginOperationDelegate onBeginGetHotelViewFromHotelIdDelegate;
        private EndOperationDelegate onEndGetHotelViewFromHotelIdDelegate;
        private SendOrPostCallback onGetHotelViewFromHotelIdCompletedDelegate;
        private BeginOperationDelegate onBeginSaveDelegate;
        private EndOperationDelegate onEndSaveDelegate;
        private SendOrPostCallback onSaveCompletedDelegate;
        private BeginOperationDelegate onBeginDeleteDelegate;
        private EndOperationDelegate onEndDeleteDelegate;
        private SendOrPostCallback onDeleteCompletedDelegate;
        private BeginOperationDelegate onBeginOpenDelegate;
        private EndOperationDelegate onEndOpenDelegate;
        private SendOrPostCallback onOpenCompletedDelegate;
        private BeginOperationDelegate onBeginCloseDelegate;
        private EndOperationDelegate onEndCloseDelegate;
        private SendOrPostCallback onCloseCompletedDelegate;

        public svcHotelsClient()
        {
        }

        public svcHotelsClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public svcHotelsClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public svcHotelsClient(string endpointConfigurationName, EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public svcHotelsClient(Binding binding, EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        public System.Net.CookieContainer CookieContainer
        {
            get
            {
                var httpCookieContainerManager = InnerChannel.GetProperty<IHttpCookieContainerManager>();
                if (httpCookieContainerManager != null)
                {
                    return httpCookieContainerManager.CookieContainer;
                }
                return null;
            }
            set
            {
                var httpCookieContainerManager = InnerChannel.GetProperty<IHttpCookieContainerManager>();
                if (httpCookieContainerManager != null)
                {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else
                {
                    throw new InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }

        public event EventHandler<CountryCompletedEventArgs> CountryCompleted;
        public event EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        public event EventHandler<ListHotelsCompletedEventArgs> ListHotelsCompleted;
        public event EventHandler<ListEnabledHotelsCompletedEventArgs> ListEnabledHotelsCompleted;
        public event EventHandler<GetHotelFromIdCompletedEventArgs> GetHotelFromIdCompleted;
        public event EventHandler<GetHotelRoomsFromCommCompletedEventArgs> GetHotelRoomsFromCommCompleted;
        public event EventHandler<GetHotelViewsFromCommCompletedEventArgs> GetHotelViewsFromCommCompleted;
        public event EventHandler<GetHotelRoomFromHotelIdCompletedEventArgs> GetHotelRoomFromHotelIdCompleted;
        public event EventHandler<GetHotelViewsAndRoomFromCommCompletedEventArgs> GetHotelViewsAndRoomFromCommCompleted;
        public event EventHandler<GetHotelViewFromHotelIdCompletedEventArgs> GetHotelViewFromHotelIdCompleted;
        public event EventHandler<SaveCompletedEventArgs> SaveCompleted;
        public event EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        public event EventHandler<AsyncCompletedEventArgs> OpenCompleted;
        public event EventHandler<AsyncCompletedEventArgs> CloseCompleted;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult svcHotels.BeginCountry(AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCountry(callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ObservableCollection<RENVAREX.Entities.Reference.GenCountries> svcHotels.EndCountry(IAsyncResult result)
        {
            return base.Channel.EndCountry(result);
        }

        private IAsyncResult OnBeginCountry(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return ((svcHotels)(this)).BeginCountry(callback, asyncState);
        }

        private object[] OnEndCountry(IAsyncResult result)
        {
            var retVal = ((svcHotels)(this)).EndCountry(result);
            return new object[] {
                    retVal};
        }

        private void OnCountryCompleted(object state)
        {
            if ((this.CountryCompleted != null))
            {
                var e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CountryCompleted(this, new CountryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CountryAsync()
        {
            this.CountryAsync(null);
        }

        public void CountryAsync(object userState)
        {
            if ((this.onBeginCountryDelegate == null))
            {
                this.onBeginCountryDelegate = new BeginOperationDelegate(this.OnBeginCountry);
            }
            if ((this.onEndCountryDelegate == null))
            {
                this.onEndCountryDelegate = new EndOperationDelegate(this.OnEndCountry);
            }
            if ((this.onCountryCompletedDelegate == null))
            {
                this.onCountryCompletedDelegate = new SendOrPostCallback(this.OnCountryCompleted);
            }
            base.InvokeAsync(this.onBeginCountryDelegate, null, this.onEndCountryDelegate, this.onCountryCompletedDelegate, userState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult svcHotels.BeginFillComboes(AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcHotels.EndFillComboes(IAsyncResult result)
        {
            return base.Channel.EndFillComboes(result);
        }

        private IAsyncResult OnBeginFillComboes(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return ((svcHotels)(this)).BeginFillComboes(callback, asyncState);
        }

        private object[] OnEndFillComboes(IAsyncResult result)
        {
            var retVal = ((svcHotels)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }

        private void OnFillComboesCompleted(object state)
        {
            if ((this.FillComboesCompleted != null))
            {
                var e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FillComboesAsync()
        {
            this.FillComboesAsync(null);
        }

        public void FillComboesAsync(object userState)
        {
            if ((this.onBeginFillComboesDelegate == null))
            {
                this.onBeginFillComboesDelegate = new BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null))
            {
                this.onEndFillComboesDelegate = new EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null))
            {
                this.onFillComboesCompletedDelegate = new SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult svcHotels.BeginListHotels(AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginListHotels(callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ObservableCollection<RENVAREX.Entities.Reference.TrmHotels> svcHotels.EndListHotels(IAsyncResult result)
        {
            return base.Channel.EndListHotels(result);
        }

        private IAsyncResult OnBeginListHotels(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return ((svcHotels)(this)).BeginListHotels(callback, asyncState);
        }

        private object[] OnEndListHotels(IAsyncResult result)
        {
            var retVal = ((svcHotels)(this)).EndListHotels(result);
            return new object[] {
                    retVal};
        }

        private void OnListHotelsCompleted(object state)
        {
            if ((this.ListHotelsCompleted != null))
            {
                var e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListHotelsCompleted(this, new ListHotelsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ListHotelsAsync()
        {
            this.ListHotelsAsync(null);
        }

        public void ListHotelsAsync(object userState)
        {
            if ((this.onBeginListHotelsDelegate == null))
            {
                this.onBeginListHotelsDelegate = new BeginOperationDelegate(this.OnBeginListHotels);
            }
            if ((this.onEndListHotelsDelegate == null))
            {
                this.onEndListHotelsDelegate = new EndOperationDelegate(this.OnEndListHotels);
            }
            if ((this.onListHotelsCompletedDelegate == null))
            {
                this.onListHotelsCompletedDelegate = new SendOrPostCallback(this.OnListHotelsCompleted);
            }
            base.InvokeAsync(this.onBeginListHotelsDelegate, null, this.onEndListHotelsDelegate, this.onListHotelsCompletedDelegate, userState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult svcHotels.BeginListEnabledHotels(decimal vCtyId, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginListEnabledHotels(vCtyId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ObservableCollection<RENVAREX.Entities.Reference.TrmHotels> svcHotels.EndListEnabledHotels(IAsyncResult result)
        {
            return base.Channel.EndListEnabledHotels(result);
        }

        private IAsyncResult OnBeginListEnabledHotels(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var vCtyId = ((decimal)(inValues[0]));
            return ((svcHotels)(this)).BeginListEnabledHotels(vCtyId, callback, asyncState);
        }

        private object[] OnEndListEnabledHotels(IAsyncResult result)
        {
            var retVal = ((svcHotels)(this)).EndListEnabledHotels(result);
            return new object[] {
                    retVal};
        }

        private void OnListEnabledHotelsCompleted(object state)
        {
            if ((this.ListEnabledHotelsCompleted != null))
            {
                var e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledHotelsCompleted(this, new ListEnabledHotelsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ListEnabledHotelsAsync(decimal vCtyId)
        {
            this.ListEnabledHotelsAsync(vCtyId, null);
        }

        public void ListEnabledHotelsAsync(decimal vCtyId, object userState)
        {
            if ((this.onBeginListEnabledHotelsDelegate == null))
            {
                this.onBeginListEnabledHotelsDelegate = new BeginOperationDelegate(this.OnBeginListEnabledHotels);
            }
            if ((this.onEndListEnabledHotelsDelegate == null))
            {
                this.onEndListEnabledHotelsDelegate = new EndOperationDelegate(this.OnEndListEnabledHotels);
            }
            if ((this.onListEnabledHotelsCompletedDelegate == null))
            {
                this.onListEnabledHotelsCompletedDelegate = new SendOrPostCallback(this.OnListEnabledHotelsCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledHotelsDelegate, new object[] {
                        vCtyId}, this.onEndListEnabledHotelsDelegate, this.onListEnabledHotelsCompletedDelegate, userState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult svcHotels.BeginGetHotelFromId(decimal vHotelId, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetHotelFromId(vHotelId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ObservableCollection<RENVAREX.Entities.Reference.TrmHotels> svcHotels.EndGetHotelFromId(IAsyncResult result)
        {
            return base.Channel.EndGetHotelFromId(result);
        }

        private IAsyncResult OnBeginGetHotelFromId(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var vHotelId = ((decimal)(inValues[0]));
            return ((svcHotels)(this)).BeginGetHotelFromId(vHotelId, callback, asyncState);
        }

        private object[] OnEndGetHotelFromId(IAsyncResult result)
        {
            var retVal = ((svcHotels)(this)).EndGetHotelFromId(result);
            return new object[] {
                    retVal};
        }

        private void OnGetHotelFromIdCompleted(object state)
        {
            if ((this.GetHotelFromIdCompleted != null))
            {
                var e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetHotelFromIdCompleted(this, new GetHotelFromIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetHotelFromIdAsync(decimal vHotelId)
        {
            this.GetHotelFromIdAsync(vHotelId, null);
        }

        public void GetHotelFromIdAsync(decimal vHotelId, object userState)
        {
            if ((this.onBeginGetHotelFromIdDelegate == null))
            {
                this.onBeginGetHotelFromIdDelegate = new BeginOperationDelegate(this.OnBeginGetHotelFromId);
            }
            if ((this.onEndGetHotelFromIdDelegate == null))
            {
                this.onEndGetHotelFromIdDelegate = new EndOperationDelegate(this.OnEndGetHotelFromId);
            }
            if ((this.onGetHotelFromIdCompletedDelegate == null))
            {
                this.onGetHotelFromIdCompletedDelegate = new SendOrPostCallback(this.OnGetHotelFromIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetHotelFromIdDelegate, new object[] {
                        vHotelId}, this.onEndGetHotelFromIdDelegate, this.onGetHotelFromIdCompletedDelegate, userState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult svcHotels.BeginGetHotelRoomsFromComm(Nullable<decimal> vHotelId, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetHotelRoomsFromComm(vHotelId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcHotels.EndGetHotelRoomsFromComm(IAsyncResult result)
        {
            return base.Channel.EndGetHotelRoomsFromComm(result);
        }

        private IAsyncResult OnBeginGetHotelRoomsFromComm(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var vHotelId = ((Nullable<decimal>)(inValues[0]));
            return ((svcHotels)(this)).BeginGetHotelRoomsFromComm(vHotelId, callback, asyncState);
        }

        private object[] OnEndGetHotelRoomsFromComm(IAsyncResult result)
        {
            var retVal = ((svcHotels)(this)).EndGetHotelRoomsFromComm(result);
            return new object[] {
                    retVal};
        }

        private void OnGetHotelRoomsFromCommCompleted(object state)
        {
            if ((this.GetHotelRoomsFromCommCompleted != null))
            {
                var e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetHotelRoomsFromCommCompleted(this, new GetHotelRoomsFromCommCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetHotelRoomsFromCommAsync(Nullable<decimal> vHotelId)
        {
            this.GetHotelRoomsFromCommAsync(vHotelId, null);
        }

        public void GetHotelRoomsFromCommAsync(Nullable<decimal> vHotelId, object userState)
        {
            if ((this.onBeginGetHotelRoomsFromCommDelegate == null))
            {
                this.onBeginGetHotelRoomsFromCommDelegate = new BeginOperationDelegate(this.OnBeginGetHotelRoomsFromComm);
            }
            if ((this.onEndGetHotelRoomsFromCommDelegate == null))
            {
                this.onEndGetHotelRoomsFromCommDelegate = new EndOperationDelegate(this.OnEndGetHotelRoomsFromComm);
            }
            if ((this.onGetHotelRoomsFromCommCompletedDelegate == null))
            {
                this.onGetHotelRoomsFromCommCompletedDelegate = new SendOrPostCallback(this.OnGetHotelRoomsFromCommCompleted);
            }
            base.InvokeAsync(this.onBeginGetHotelRoomsFromCommDelegate, new object[] {
                        vHotelId}, this.onEndGetHotelRoomsFromCommDelegate, this.onGetHotelRoomsFromCommCompletedDelegate, userState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult svcHotels.BeginGetHotelViewsFromComm(Nullable<decimal> vHotelId, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetHotelViewsFromComm(vHotelId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcHotels.EndGetHotelViewsFromComm(IAsyncResult result)
        {
            return base.Channel.EndGetHotelViewsFromComm(result);
        }

        private IAsyncResult OnBeginGetHotelViewsFromComm(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var vHotelId = ((Nullable<decimal>)(inValues[0]));
            return ((svcHotels)(this)).BeginGetHotelViewsFromComm(vHotelId, callback, asyncState);
        }

        private object[] OnEndGetHotelViewsFromComm(IAsyncResult result)
        {
            var retVal = ((svcHotels)(this)).EndGetHotelViewsFromComm(result);
            return new object[] {
                    retVal};
        }

        private void OnGetHotelViewsFromCommCompleted(object state)
        {
            if ((this.GetHotelViewsFromCommCompleted != null))
            {
                var e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetHotelViewsFromCommCompleted(this, new GetHotelViewsFromCommCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetHotelViewsFromCommAsync(Nullable<decimal> vHotelId)
        {
            this.GetHotelViewsFromCommAsync(vHotelId, null);
        }

        public void GetHotelViewsFromCommAsync(Nullable<decimal> vHotelId, object userState)
        {
            if ((this.onBeginGetHotelViewsFromCommDelegate == null))
            {
                this.onBeginGetHotelViewsFromCommDelegate = new BeginOperationDelegate(this.OnBeginGetHotelViewsFromComm);
            }
            if ((this.onEndGetHotelViewsFromCommDelegate == null))
            {
                this.onEndGetHotelViewsFromCommDelegate = new EndOperationDelegate(this.OnEndGetHotelViewsFromComm);
            }
            if ((this.onGetHotelViewsFromCommCompletedDelegate == null))
            {
                this.onGetHotelViewsFromCommCompletedDelegate = new SendOrPostCallback(this.OnGetHotelViewsFromCommCompleted);
            }
            base.InvokeAsync(this.onBeginGetHotelViewsFromCommDelegate, new object[] {
                        vHotelId}, this.onEndGetHotelViewsFromCommDelegate, this.onGetHotelViewsFromCommCompletedDelegate, userState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult svcHotels.BeginGetHotelRoomFromHotelId(decimal vHotelId, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetHotelRoomFromHotelId(vHotelId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ObservableCollection<RENVAREX.Entities.Reference.TrmHotelRooms> svcHotels.EndGetHotelRoomFromHotelId(IAsyncResult result)
        {
            return base.Channel.EndGetHotelRoomFromHotelId(result);
        }

        private IAsyncResult OnBeginGetHotelRoomFromHotelId(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var vHotelId = ((decimal)(inValues[0]));
            return ((svcHotels)(this)).BeginGetHotelRoomFromHotelId(vHotelId, callback, asyncState);
        }

        private object[] OnEndGetHotelRoomFromHotelId(IAsyncResult result)
        {
            var retVal = ((svcHotels)(this)).EndGetHotelRoomFromHotelId(result);
            return new object[] {
                    retVal};
        }

        private void OnGetHotelRoomFromHotelIdCompleted(object state)
        {
            if ((this.GetHotelRoomFromHotelIdCompleted != null))
            {
                var e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetHotelRoomFromHotelIdCompleted(this, new GetHotelRoomFromHotelIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetHotelRoomFromHotelIdAsync(decimal vHotelId)
        {
            this.GetHotelRoomFromHotelIdAsync(vHotelId, null);
        }

        public void GetHotelRoomFromHotelIdAsync(decimal vHotelId, object userState)
        {
            if ((this.onBeginGetHotelRoomFromHotelIdDelegate == null))
            {
                this.onBeginGetHotelRoomFromHotelIdDelegate = new BeginOperationDelegate(this.OnBeginGetHotelRoomFromHotelId);
            }
            if ((this.onEndGetHotelRoomFromHotelIdDelegate == null))
            {
                this.onEndGetHotelRoomFromHotelIdDelegate = new EndOperationDelegate(this.OnEndGetHotelRoomFromHotelId);
            }
            if ((this.onGetHotelRoomFromHotelIdCompletedDelegate == null))
            {
                this.onGetHotelRoomFromHotelIdCompletedDelegate = new SendOrPostCallback(this.OnGetHotelRoomFromHotelIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetHotelRoomFromHotelIdDelegate, new object[] {
                        vHotelId}, this.onEndGetHotelRoomFromHotelIdDelegate, this.onGetHotelRoomFromHotelIdCompletedDelegate, userState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult svcHotels.BeginGetHotelViewsAndRoomFromComm(Nullable<decimal> vHotelId, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetHotelViewsAndRoomFromComm(vHotelId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcHotels.EndGetHotelViewsAndRoomFromComm(IAsyncResult result)
        {
            return base.Channel.EndGetHotelViewsAndRoomFromComm(result);
        }

        private IAsyncResult OnBeginGetHotelViewsAndRoomFromComm(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var vHotelId = ((Nullable<decimal>)(inValues[0]));
            return ((svcHotels)(this)).BeginGetHotelViewsAndRoomFromComm(vHotelId, callback, asyncState);
        }

        private object[] OnEndGetHotelViewsAndRoomFromComm(IAsyncResult result)
        {
            var retVal = ((svcHotels)(this)).EndGetHotelViewsAndRoomFromComm(result);
            return new object[] {
                    retVal};
        }

        private void OnGetHotelViewsAndRoomFromCommCompleted(object state)
        {
            if ((this.GetHotelViewsAndRoomFromCommCompleted != null))
            {
                var e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetHotelViewsAndRoomFromCommCompleted(this, new GetHotelViewsAndRoomFromCommCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetHotelViewsAndRoomFromCommAsync(Nullable<decimal> vHotelId)
        {
            this.GetHotelViewsAndRoomFromCommAsync(vHotelId, null);
        }

        public void GetHotelViewsAndRoomFromCommAsync(Nullable<decimal> vHotelId, object userState)
        {
            if ((this.onBeginGetHotelViewsAndRoomFromCommDelegate == null))
            {
                this.onBeginGetHotelViewsAndRoomFromCommDelegate = new BeginOperationDelegate(this.OnBeginGetHotelViewsAndRoomFromComm);
            }
            if ((this.onEndGetHotelViewsAndRoomFromCommDelegate == null))
            {
                this.onEndGetHotelViewsAndRoomFromCommDelegate = new EndOperationDelegate(this.OnEndGetHotelViewsAndRoomFromComm);
            }
            if ((this.onGetHotelViewsAndRoomFromCommCompletedDelegate == null))
            {
                this.onGetHotelViewsAndRoomFromCommCompletedDelegate = new SendOrPostCallback(this.OnGetHotelViewsAndRoomFromCommCompleted);
            }
            base.InvokeAsync(this.onBeginGetHotelViewsAndRoomFromCommDelegate, new object[] {
                        vHotelId}, this.onEndGetHotelViewsAndRoomFromCommDelegate, this.onGetHotelViewsAndRoomFromCommCompletedDelegate, userState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult svcHotels.BeginGetHotelViewFromHotelId(decimal vHotelId, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetHotelViewFromHotelId(vHotelId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ObservableCollection<RENVAREX.Entities.Reference.TrmHotelViews> svcHotels.EndGetHotelViewFromHotelId(IAsyncResult result)
        {
            return base.Channel.EndGetHotelViewFromHotelId(result);
        }

        private IAsyncResult OnBeginGetHotelViewFromHotelId(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var vHotelId = ((decimal)(inValues[0]));
            return ((svcHotels)(this)).BeginGetHotelViewFromHotelId(vHotelId, callback, asyncState);
        }

        private object[] OnEndGetHotelViewFromHotelId(IAsyncResult result)
        {
            var retVal = ((svcHotels)(this)).EndGetHotelViewFromHotelId(result);
            return new object[] {
                    retVal};
        }

        private void OnGetHotelViewFromHotelIdCompleted(object state)
        {
            if ((this.GetHotelViewFromHotelIdCompleted != null))
            {
                var e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetHotelViewFromHotelIdCompleted(this, new GetHotelViewFromHotelIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetHotelViewFromHotelIdAsync(decimal vHotelId)
        {
            this.GetHotelViewFromHotelIdAsync(vHotelId, null);
        }

        public void GetHotelViewFromHotelIdAsync(decimal vHotelId, object userState)
        {
            if ((this.onBeginGetHotelViewFromHotelIdDelegate == null))
            {
                this.onBeginGetHotelViewFromHotelIdDelegate = new BeginOperationDelegate(this.OnBeginGetHotelViewFromHotelId);
            }
            if ((this.onEndGetHotelViewFromHotelIdDelegate == null))
            {
                this.onEndGetHotelViewFromHotelIdDelegate = new EndOperationDelegate(this.OnEndGetHotelViewFromHotelId);
            }
            if ((this.onGetHotelViewFromHotelIdCompletedDelegate == null))
            {
                this.onGetHotelViewFromHotelIdCompletedDelegate = new SendOrPostCallback(this.OnGetHotelViewFromHotelIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetHotelViewFromHotelIdDelegate, new object[] {
                        vHotelId}, this.onEndGetHotelViewFromHotelIdDelegate, this.onGetHotelViewFromHotelIdCompletedDelegate, userState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult svcHotels.BeginSave(RENVAREX.Entities.Reference.TrmHotels vTrmHotelRecord, ObservableCollection<RENVAREX.Entities.Reference.TrmHotelRooms> vTrmHotelRoomRecords, ObservableCollection<RENVAREX.Entities.Reference.TrmHotelViews> vTrmHotelViewRecords, ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntityInfo, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSave(vTrmHotelRecord, vTrmHotelRoomRecords, vTrmHotelViewRecords, vDeletedEntityInfo, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Nullable<decimal> svcHotels.EndSave(IAsyncResult result)
        {
            return base.Channel.EndSave(result);
        }

        private IAsyncResult OnBeginSave(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var vTrmHotelRecord = ((RENVAREX.Entities.Reference.TrmHotels)(inValues[0]));
            var vTrmHotelRoomRecords = ((ObservableCollection<RENVAREX.Entities.Reference.TrmHotelRooms>)(inValues[1]));
            var vTrmHotelViewRecords = ((ObservableCollection<RENVAREX.Entities.Reference.TrmHotelViews>)(inValues[2]));
            var vDeletedEntityInfo = ((ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[3]));
            return ((svcHotels)(this)).BeginSave(vTrmHotelRecord, vTrmHotelRoomRecords, vTrmHotelViewRecords, vDeletedEntityInfo, callback, asyncState);
        }

        private object[] OnEndSave(IAsyncResult result)
        {
            var retVal = ((svcHotels)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveCompleted(object state)
        {
            if ((this.SaveCompleted != null))
            {
                var e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveAsync(RENVAREX.Entities.Reference.TrmHotels vTrmHotelRecord, ObservableCollection<RENVAREX.Entities.Reference.TrmHotelRooms> vTrmHotelRoomRecords, ObservableCollection<RENVAREX.Entities.Reference.TrmHotelViews> vTrmHotelViewRecords, ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntityInfo)
        {
            this.SaveAsync(vTrmHotelRecord, vTrmHotelRoomRecords, vTrmHotelViewRecords, vDeletedEntityInfo, null);
        }

        public void SaveAsync(RENVAREX.Entities.Reference.TrmHotels vTrmHotelRecord, ObservableCollection<RENVAREX.Entities.Reference.TrmHotelRooms> vTrmHotelRoomRecords, ObservableCollection<RENVAREX.Entities.Reference.TrmHotelViews> vTrmHotelViewRecords, ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntityInfo, object userState)
        {
            if ((this.onBeginSaveDelegate == null))
            {
                this.onBeginSaveDelegate = new BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null))
            {
                this.onEndSaveDelegate = new EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null))
            {
                this.onSaveCompletedDelegate = new SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vTrmHotelRecord,
                        vTrmHotelRoomRecords,
                        vTrmHotelViewRecords,
                        vDeletedEntityInfo}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult svcHotels.BeginDelete(decimal vHotelId, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDelete(vHotelId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Nullable<decimal> svcHotels.EndDelete(IAsyncResult result)
        {
            return base.Channel.EndDelete(result);
        }

        private IAsyncResult OnBeginDelete(object[] inValues, AsyncCallback callback, object asyncState)
        {
            var vHotelId = ((decimal)(inValues[0]));
            return ((svcHotels)(this)).BeginDelete(vHotelId, callback, asyncState);
        }

        private object[] OnEndDelete(IAsyncResult result)
        {
            var retVal = ((svcHotels)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }

        private void OnDeleteCompleted(object state)
        {
            if ((this.DeleteCompleted != null))
            {
                var e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteAsync(decimal vHotelId)
        {
            this.DeleteAsync(vHotelId, null);
        }

        public void DeleteAsync(decimal vHotelId, object userState)
        {
            if ((this.onBeginDeleteDelegate == null))
            {
                this.onBeginDeleteDelegate = new BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null))
            {
                this.onEndDeleteDelegate = new EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null))
            {
                this.onDeleteCompletedDelegate = new SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vHotelId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }

        private IAsyncResult OnBeginOpen(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return ((ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }

        private object[] OnEndOpen(IAsyncResult result)
        {
            ((ICommunicationObject)(this)).EndOpen(result);
            return null;
        }

        private void OnOpenCompleted(object state)
        {
            if ((this.OpenCompleted != null))
            {
                var e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void OpenAsync()
        {
            this.OpenAsync(null);
        }

        public void OpenAsync(object userState)
        {
            if ((this.onBeginOpenDelegate == null))
            {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null))
            {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null))
            {
                this.onOpenCompletedDelegate = new SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }

        private IAsyncResult OnBeginClose(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return ((ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }

        private object[] OnEndClose(IAsyncResult result)
        {
            ((ICommunicationObject)(this)).EndClose(result);
            return null;
        }

        private void OnCloseCompleted(object state)
        {
            if ((this.CloseCompleted != null))
            {
                var e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CloseAsync()
        {
            this.CloseAsync(null);
        }

        public void CloseAsync(object userState)
        {
            if ((this.onBeginCloseDelegate == null))
            {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null))
            {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null))
            {
                this.onCloseCompletedDelegate = new SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        protected override svcHotels CreateChannel()
        {
            return new svcHotelsClientChannel(this);
        }

        private class svcHotelsClientChannel : ChannelBase<svcHotels>, svcHotels
        {
            public svcHotelsClientChannel(ClientBase<svcHotels> client) :
                base(client)
            {
            }

            public IAsyncResult BeginCountry(AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                IAsyncResult _result = base.BeginInvoke("Country", _args, callback, asyncState);
                return _result;
            }

            public ObservableCollection<RENVAREX.Entities.Reference.GenCountries> EndCountry(IAsyncResult result)
            {
                object[] _args = new object[0];
                ObservableCollection<RENVAREX.Entities.Reference.GenCountries> _result = ((ObservableCollection<RENVAREX.Entities.Reference.GenCountries>)(base.EndInvoke("Country", _args, result)));
                return _result;
            }

            public IAsyncResult BeginFillComboes(AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                IAsyncResult _result = base.BeginInvoke("FillComboes", _args, callback, asyncState);
                return _result;
            }

            public ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(IAsyncResult result)
            {
                object[] _args = new object[0];
                ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
                return _result;
            }

            public IAsyncResult BeginListHotels(AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                IAsyncResult _result = base.BeginInvoke("ListHotels", _args, callback, asyncState);
                return _result;
            }

            public ObservableCollection<RENVAREX.Entities.Reference.TrmHotels> EndListHotels(IAsyncResult result)
            {
                object[] _args = new object[0];
                ObservableCollection<RENVAREX.Entities.Reference.TrmHotels> _result = ((ObservableCollection<RENVAREX.Entities.Reference.TrmHotels>)(base.EndInvoke("ListHotels", _args, result)));
                return _result;
            }

            public IAsyncResult BeginListEnabledHotels(decimal vCtyId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vCtyId;
                IAsyncResult _result = base.BeginInvoke("ListEnabledHotels", _args, callback, asyncState);
                return _result;
            }

            public ObservableCollection<RENVAREX.Entities.Reference.TrmHotels> EndListEnabledHotels(IAsyncResult result)
            {
                object[] _args = new object[0];
                ObservableCollection<RENVAREX.Entities.Reference.TrmHotels> _result = ((ObservableCollection<RENVAREX.Entities.Reference.TrmHotels>)(base.EndInvoke("ListEnabledHotels", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetHotelFromId(decimal vHotelId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vHotelId;
                IAsyncResult _result = base.BeginInvoke("GetHotelFromId", _args, callback, asyncState);
                return _result;
            }

            public ObservableCollection<RENVAREX.Entities.Reference.TrmHotels> EndGetHotelFromId(IAsyncResult result)
            {
                object[] _args = new object[0];
                ObservableCollection<RENVAREX.Entities.Reference.TrmHotels> _result = ((ObservableCollection<RENVAREX.Entities.Reference.TrmHotels>)(base.EndInvoke("GetHotelFromId", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetHotelRoomsFromComm(Nullable<decimal> vHotelId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vHotelId;
                IAsyncResult _result = base.BeginInvoke("GetHotelRoomsFromComm", _args, callback, asyncState);
                return _result;
            }

            public ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndGetHotelRoomsFromComm(IAsyncResult result)
            {
                object[] _args = new object[0];
                ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("GetHotelRoomsFromComm", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetHotelViewsFromComm(Nullable<decimal> vHotelId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vHotelId;
                IAsyncResult _result = base.BeginInvoke("GetHotelViewsFromComm", _args, callback, asyncState);
                return _result;
            }

            public ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndGetHotelViewsFromComm(IAsyncResult result)
            {
                object[] _args = new object[0];
                ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("GetHotelViewsFromComm", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetHotelRoomFromHotelId(decimal vHotelId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vHotelId;
                IAsyncResult _result = base.BeginInvoke("GetHotelRoomFromHotelId", _args, callback, asyncState);
                return _result;
            }

            public ObservableCollection<RENVAREX.Entities.Reference.TrmHotelRooms> EndGetHotelRoomFromHotelId(IAsyncResult result)
            {
                object[] _args = new object[0];
                ObservableCollection<RENVAREX.Entities.Reference.TrmHotelRooms> _result = ((ObservableCollection<RENVAREX.Entities.Reference.TrmHotelRooms>)(base.EndInvoke("GetHotelRoomFromHotelId", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetHotelViewsAndRoomFromComm(Nullable<decimal> vHotelId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vHotelId;
                IAsyncResult _result = base.BeginInvoke("GetHotelViewsAndRoomFromComm", _args, callback, asyncState);
                return _result;
            }

            public ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndGetHotelViewsAndRoomFromComm(IAsyncResult result)
            {
                object[] _args = new object[0];
                ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("GetHotelViewsAndRoomFromComm", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetHotelViewFromHotelId(decimal vHotelId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vHotelId;
                IAsyncResult _result = base.BeginInvoke("GetHotelViewFromHotelId", _args, callback, asyncState);
                return _result;
            }

            public ObservableCollection<RENVAREX.Entities.Reference.TrmHotelViews> EndGetHotelViewFromHotelId(IAsyncResult result)
            {
                object[] _args = new object[0];
                ObservableCollection<RENVAREX.Entities.Reference.TrmHotelViews> _result = ((ObservableCollection<RENVAREX.Entities.Reference.TrmHotelViews>)(base.EndInvoke("GetHotelViewFromHotelId", _args, result)));
                return _result;
            }

            public IAsyncResult BeginSave(RENVAREX.Entities.Reference.TrmHotels vTrmHotelRecord, ObservableCollection<RENVAREX.Entities.Reference.TrmHotelRooms> vTrmHotelRoomRecords, ObservableCollection<RENVAREX.Entities.Reference.TrmHotelViews> vTrmHotelViewRecords, ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntityInfo, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = vTrmHotelRecord;
                _args[1] = vTrmHotelRoomRecords;
                _args[2] = vTrmHotelViewRecords;
                _args[3] = vDeletedEntityInfo;
                IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }

            public Nullable<decimal> EndSave(IAsyncResult result)
            {
                object[] _args = new object[0];
                Nullable<decimal> _result = ((Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }

            public IAsyncResult BeginDelete(decimal vHotelId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = vHotelId;
                IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }

            public Nullable<decimal> EndDelete(IAsyncResult result)
            {
                object[] _args = new object[0];
                Nullable<decimal> _result = ((Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
        }
    }
}
