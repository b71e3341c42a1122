/*
 * Wraps the service's ApplyEmpShiftByMonth operation, which takes one date string and returns a
 * string, in the event-based async pattern of ClientBase. ApplyEmpShiftByMonthAsync hands
 * InvokeAsync three cached delegates. The begin step takes vDate out of an object array and calls
 * the channel's Begin method. The end step puts the returned string back into an object array. The
 * completion step raises ApplyEmpShiftByMonthCompleted. The nested channel method sends the
 * operation by name, with the single argument in slot 0.
 */
using System;
using System.ServiceModel;

namespace RENVAREX.Silverlight.HrEmployeesService {
    
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>, RENVAREX.Silverlight.HrEmployeesService.svcEmployees {
        
        /// <summary>
        /// Created on the first Async call and reused after that, like the two fields below, so
        /// repeated calls allocate no new delegates.
        /// </summary>
        private BeginOperationDelegate onBeginApplyEmpShiftByMonthDelegate;
        
        private EndOperationDelegate onEndApplyEmpShiftByMonthDelegate;
        
        private System.Threading.SendOrPostCallback onApplyEmpShiftByMonthCompletedDelegate;
        
        /// <summary>
        /// If no handler is attached when the call completes, OnApplyEmpShiftByMonthCompleted does
        /// nothing and the result is discarded.
        /// </summary>
        public event System.EventHandler<ApplyEmpShiftByMonthCompletedEventArgs> ApplyEmpShiftByMonthCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginApplyEmpShiftByMonth(string vDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginApplyEmpShiftByMonth(vDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndApplyEmpShiftByMonth(System.IAsyncResult result) {
            return base.Channel.EndApplyEmpShiftByMonth(result);
        }
        
        private System.IAsyncResult OnBeginApplyEmpShiftByMonth(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches the one-element array built in ApplyEmpShiftByMonthAsync; the cast
            // throws if a non-string is placed there.
            string vDate = ((string)(inValues[0]));
            // Casting to the interface routes the call through the explicit implementation above,
            // which forwards to base.Channel.
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginApplyEmpShiftByMonth(vDate, callback, asyncState);
        }
        
        private object[] OnEndApplyEmpShiftByMonth(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndApplyEmpShiftByMonth(result);
            // The reply is wrapped in a one-element array, the shape that InvokeAsync passes on as
            // e.Results.
            return new object[] {
                    retVal};
        }
        
        private void OnApplyEmpShiftByMonthCompleted(object state) {
            if ((this.ApplyEmpShiftByMonthCompleted != null)) {
                // The state that InvokeAsync posts is cast back so that Results, Error, Cancelled
                // and UserState can be copied into the typed event args.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ApplyEmpShiftByMonthCompleted(this, new ApplyEmpShiftByMonthCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ApplyEmpShiftByMonthAsync(string vDate) {
            this.ApplyEmpShiftByMonthAsync(vDate, null);
        }
        
        public void ApplyEmpShiftByMonthAsync(string vDate, object userState) {
            if ((this.onBeginApplyEmpShiftByMonthDelegate == null)) {
                this.onBeginApplyEmpShiftByMonthDelegate = new BeginOperationDelegate(this.OnBeginApplyEmpShiftByMonth);
            }
            if ((this.onEndApplyEmpShiftByMonthDelegate == null)) {
                this.onEndApplyEmpShiftByMonthDelegate = new EndOperationDelegate(this.OnEndApplyEmpShiftByMonth);
            }
            if ((this.onApplyEmpShiftByMonthCompletedDelegate == null)) {
                this.onApplyEmpShiftByMonthCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnApplyEmpShiftByMonthCompleted);
            }
            // InvokeAsync runs the begin and end delegates and then posts the completion callback
            // with userState. The one-argument overload passes null here.
            base.InvokeAsync(this.onBeginApplyEmpShiftByMonthDelegate, new object[] {
                        vDate}, this.onEndApplyEmpShiftByMonthDelegate, this.onApplyEmpShiftByMonthCompletedDelegate, userState);
        }
        
        private partial class svcEmployeesClientChannel : ChannelBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>, RENVAREX.Silverlight.HrEmployeesService.svcEmployees {
            
            public System.IAsyncResult BeginApplyEmpShiftByMonth(string vDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDate;
                System.IAsyncResult _result = base.BeginInvoke("ApplyEmpShiftByMonth", _args, callback, asyncState);
                return _result;
            }
            
            public string EndApplyEmpShiftByMonth(System.IAsyncResult result) {
                object[] _args = new object[0];
                // EndInvoke returns object, so the reply is cast to string. A fault from the
                // service is raised here when OnEndApplyEmpShiftByMonth calls this method.
                string _result = ((string)(base.EndInvoke("ApplyEmpShiftByMonth", _args, result)));
                return _result;
            }
        }
    }
}
