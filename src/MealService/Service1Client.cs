/*
 * Client proxy for a service contract that offers event-based asynchronous calls: a string-keyed
 * balance lookup, a transaction list, order details, a composite-type round trip, a setup call
 * with no arguments, and opening and closing the connection. Each public XAsync method caches
 * three delegates and hands them to ClientBase.InvokeAsync. InvokeAsync calls the OnBeginX adapter
 * with a packed argument array, calls OnEndX to pack the reply when the call finishes, and then
 * posts OnXCompleted on the captured synchronization context to raise XCompleted. The adapters
 * reach the wire through explicit IService1 members, which forward to the nested channel.
 */
namespace CafeApp.MealService {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Service1Client : System.ServiceModel.ClientBase<CafeApp.MealService.IService1>, CafeApp.MealService.IService1 {
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetupChannelFactoryCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetBalanceCompletedEventArgs> GetBalanceCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetTransactionsCompletedEventArgs> GetTransactionsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetDetailsCompletedEventArgs> GetDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetDataUsingDataContractCompletedEventArgs> GetDataUsingDataContractCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        /// <summary>
        /// Begin adapter for SetupChannelFactory. It is created on the first
        /// SetupChannelFactoryAsync call and reused after that; every begin, end and completion
        /// field below follows the same create-once pattern.
        /// </summary>
        private System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.BeginOperationDelegate onBeginSetupChannelFactoryDelegate;
        
        /// <summary>
        /// End adapter that finishes the setup call; the operation returns nothing, so it yields a
        /// null result array.
        /// </summary>
        private System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.EndOperationDelegate onEndSetupChannelFactoryDelegate;
        
        /// <summary>
        /// Callback that InvokeAsync posts back on the caller's synchronization context to raise
        /// SetupChannelFactoryCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback onSetupChannelFactoryCompletedDelegate;
        
        /// <summary>
        /// Begin adapter that unpacks the account argument for GetBalance.
        /// </summary>
        private System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.BeginOperationDelegate onBeginGetBalanceDelegate;
        
        /// <summary>
        /// End adapter that puts the string reply into a one-element result array, which
        /// GetBalanceCompletedEventArgs receives.
        /// </summary>
        private System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.EndOperationDelegate onEndGetBalanceDelegate;
        
        /// <summary>
        /// Posted completion callback that raises GetBalanceCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetBalanceCompletedDelegate;
        
        /// <summary>
        /// Begin adapter that unpacks the account argument for GetTransactions.
        /// </summary>
        private System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.BeginOperationDelegate onBeginGetTransactionsDelegate;
        
        /// <summary>
        /// End adapter that wraps the transaction collection as the single result element.
        /// </summary>
        private System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.EndOperationDelegate onEndGetTransactionsDelegate;
        
        /// <summary>
        /// Posted completion callback that raises GetTransactionsCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetTransactionsCompletedDelegate;
        
        /// <summary>
        /// Begin adapter that unpacks the orderId argument for GetDetails.
        /// </summary>
        private System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.BeginOperationDelegate onBeginGetDetailsDelegate;
        
        /// <summary>
        /// End adapter that wraps the string reply of GetDetails.
        /// </summary>
        private System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.EndOperationDelegate onEndGetDetailsDelegate;
        
        /// <summary>
        /// Posted completion callback that raises GetDetailsCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetDetailsCompletedDelegate;
        
        /// <summary>
        /// Begin adapter that unpacks the composite argument for GetDataUsingDataContract.
        /// </summary>
        private System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.BeginOperationDelegate onBeginGetDataUsingDataContractDelegate;
        
        /// <summary>
        /// End adapter that wraps the composite reply.
        /// </summary>
        private System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.EndOperationDelegate onEndGetDataUsingDataContractDelegate;
        
        /// <summary>
        /// Posted completion callback that raises GetDataUsingDataContractCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetDataUsingDataContractCompletedDelegate;
        
        /// <summary>
        /// Begin adapter that opens the client itself rather than calling a service operation.
        /// </summary>
        private System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.BeginOperationDelegate onBeginOpenDelegate;
        
        /// <summary>
        /// End adapter for opening; it has no results.
        /// </summary>
        private System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.EndOperationDelegate onEndOpenDelegate;
        
        /// <summary>
        /// Posted completion callback that raises OpenCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        /// <summary>
        /// Begin adapter that closes the client itself.
        /// </summary>
        private System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.BeginOperationDelegate onBeginCloseDelegate;
        
        /// <summary>
        /// End adapter for closing; it has no results.
        /// </summary>
        private System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.EndOperationDelegate onEndCloseDelegate;
        
        /// <summary>
        /// Posted completion callback that raises CloseCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <remarks/>
        public Service1Client() {
        }
        
        /// <remarks/>
        public Service1Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public Service1Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public Service1Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public Service1Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Gives access to the HTTP cookie store of the inner channel. The store exists only when
        /// the channel exposes an IHttpCookieContainerManager.
        /// </summary>
        public System.Net.CookieContainer CookieContainer {
            get {
                // GetProperty returns null when the channel stack has no cookie manager, and the
                // getter maps that case to null.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    // A null here means cookies are not managed by this channel at all, not that
                    // the container is merely empty.
                    return null;
                }
            }
            set {
                // The setter looks up the same manager, because without one there is nowhere to
                // keep the container.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    // The setter throws instead of dropping the value, so a binding without cookie
                    // support fails on the first assignment rather than later.
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        /// <summary>
        /// Explicit interface member, reachable only through an IService1 reference, which is why
        /// the adapters cast this. It forwards to the channel that CreateChannel builds.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult CafeApp.MealService.IService1.BeginSetupChannelFactory(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetupChannelFactory(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void CafeApp.MealService.IService1.EndSetupChannelFactory(System.IAsyncResult result) {
            // Any fault from the service is rethrown here. When this runs inside InvokeAsync, the
            // exception ends up in the completion's Error instead of escaping.
            base.Channel.EndSetupChannelFactory(result);
        }
        
        /// <summary>
        /// inValues is ignored because the operation takes no arguments; SetupChannelFactoryAsync
        /// passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginSetupChannelFactory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast to IService1 is required to reach the explicit implementation above,
            // because it is not visible through this directly.
            return ((IService1)(this)).BeginSetupChannelFactory(callback, asyncState);
        }
        
        private object[] OnEndSetupChannelFactory(System.IAsyncResult result) {
            ((IService1)(this)).EndSetupChannelFactory(result);
            // Null results suit a void operation, since the completion handler builds plain
            // AsyncCompletedEventArgs and never reads Results.
            return null;
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync. state is the InvokeAsyncCompletedEventArgs
        /// carrying the error, the cancellation flag and the user state.
        /// </summary>
        private void OnSetupChannelFactoryCompleted(object state) {
            // With no subscriber, the completion is dropped without notice, and so is any error it
            // carries.
            if ((this.SetupChannelFactoryCompleted != null)) {
                System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.InvokeAsyncCompletedEventArgs)(state));
                this.SetupChannelFactoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SetupChannelFactoryAsync() {
            // Overload that passes a null user state, so the completed event's UserState is null.
            this.SetupChannelFactoryAsync(null);
        }
        
        /// <remarks/>
        public void SetupChannelFactoryAsync(object userState) {
            // The delegates are created on first use and kept in fields, so later calls reuse them
            // instead of allocating new ones.
            if ((this.onBeginSetupChannelFactoryDelegate == null)) {
                this.onBeginSetupChannelFactoryDelegate = new System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.BeginOperationDelegate(this.OnBeginSetupChannelFactory);
            }
            if ((this.onEndSetupChannelFactoryDelegate == null)) {
                this.onEndSetupChannelFactoryDelegate = new System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.EndOperationDelegate(this.OnEndSetupChannelFactory);
            }
            if ((this.onSetupChannelFactoryCompletedDelegate == null)) {
                this.onSetupChannelFactoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetupChannelFactoryCompleted);
            }
            // The null inValues matches OnBeginSetupChannelFactory, which reads no arguments.
            // userState travels unchanged to the completed event.
            base.InvokeAsync(this.onBeginSetupChannelFactoryDelegate, null, this.onEndSetupChannelFactoryDelegate, this.onSetupChannelFactoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult CafeApp.MealService.IService1.BeginGetBalance(string account, System.AsyncCallback callback, object asyncState) {
            // Forwards the account and the callback pair to the channel; the reply is collected by
            // EndGetBalance.
            return base.Channel.BeginGetBalance(account, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string CafeApp.MealService.IService1.EndGetBalance(System.IAsyncResult result) {
            // Blocks until the call has finished, following the IAsyncResult End pattern, and
            // returns the string reply or rethrows the service fault.
            return base.Channel.EndGetBalance(result);
        }
        
        /// <summary>
        /// inValues is the one-element array built in GetBalanceAsync. Slot 0 must stay the
        /// account, or the cast below reads the wrong value or throws.
        /// </summary>
        private System.IAsyncResult OnBeginGetBalance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string account = ((string)(inValues[0]));
            return ((IService1)(this)).BeginGetBalance(account, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply becomes Results[0], where GetBalanceCompletedEventArgs expects it.
        /// </summary>
        private object[] OnEndGetBalance(System.IAsyncResult result) {
            string retVal = ((IService1)(this)).EndGetBalance(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Unlike the void handlers, this passes e.Results through. If the end step threw,
        /// OnEndGetBalance never returned, so Results holds no reply and e.Error is set.
        /// </summary>
        private void OnGetBalanceCompleted(object state) {
            if ((this.GetBalanceCompleted != null)) {
                System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBalanceCompleted(this, new GetBalanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetBalanceAsync(string account) {
            this.GetBalanceAsync(account, null);
        }
        
        /// <remarks/>
        public void GetBalanceAsync(string account, object userState) {
            if ((this.onBeginGetBalanceDelegate == null)) {
                this.onBeginGetBalanceDelegate = new System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.BeginOperationDelegate(this.OnBeginGetBalance);
            }
            if ((this.onEndGetBalanceDelegate == null)) {
                this.onEndGetBalanceDelegate = new System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.EndOperationDelegate(this.OnEndGetBalance);
            }
            if ((this.onGetBalanceCompletedDelegate == null)) {
                this.onGetBalanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBalanceCompleted);
            }
            // Example: GetBalanceAsync("A1", tag) packs {"A1"}, OnBeginGetBalance unpacks "A1",
            // the reply string lands in Results[0], and GetBalanceCompleted fires with UserState
            // tag.
            base.InvokeAsync(this.onBeginGetBalanceDelegate, new object[] {
                        account}, this.onEndGetBalanceDelegate, this.onGetBalanceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult CafeApp.MealService.IService1.BeginGetTransactions(string account, System.AsyncCallback callback, object asyncState) {
            // Same forwarding as for the balance call, but for the transaction list of an account.
            return base.Channel.BeginGetTransactions(account, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<CafeAppAgent.MealService.TransactionHistory> CafeApp.MealService.IService1.EndGetTransactions(System.IAsyncResult result) {
            // The reply type is an ObservableCollection of TransactionHistory, and it is returned
            // as received.
            return base.Channel.EndGetTransactions(result);
        }
        
        /// <summary>
        /// Reads the account from slot 0 of the array that GetTransactionsAsync packs.
        /// </summary>
        private System.IAsyncResult OnBeginGetTransactions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string account = ((string)(inValues[0]));
            return ((IService1)(this)).BeginGetTransactions(account, callback, asyncState);
        }
        
        /// <summary>
        /// The collection is passed on as the single element of Results; nothing here copies or
        /// filters it.
        /// </summary>
        private object[] OnEndGetTransactions(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<CafeAppAgent.MealService.TransactionHistory> retVal = ((IService1)(this)).EndGetTransactions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands the packed results to GetTransactionsCompletedEventArgs, together with the error,
        /// cancellation and user state.
        /// </summary>
        private void OnGetTransactionsCompleted(object state) {
            if ((this.GetTransactionsCompleted != null)) {
                System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTransactionsCompleted(this, new GetTransactionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetTransactionsAsync(string account) {
            this.GetTransactionsAsync(account, null);
        }
        
        /// <remarks/>
        public void GetTransactionsAsync(string account, object userState) {
            if ((this.onBeginGetTransactionsDelegate == null)) {
                this.onBeginGetTransactionsDelegate = new System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.BeginOperationDelegate(this.OnBeginGetTransactions);
            }
            if ((this.onEndGetTransactionsDelegate == null)) {
                this.onEndGetTransactionsDelegate = new System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.EndOperationDelegate(this.OnEndGetTransactions);
            }
            if ((this.onGetTransactionsCompletedDelegate == null)) {
                this.onGetTransactionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTransactionsCompleted);
            }
            // The account is packed as given; a null account is not checked here and is sent as
            // is.
            base.InvokeAsync(this.onBeginGetTransactionsDelegate, new object[] {
                        account}, this.onEndGetTransactionsDelegate, this.onGetTransactionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult CafeApp.MealService.IService1.BeginGetDetails(string orderId, System.AsyncCallback callback, object asyncState) {
            // Sends the orderId through the channel and starts the details call.
            return base.Channel.BeginGetDetails(orderId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string CafeApp.MealService.IService1.EndGetDetails(System.IAsyncResult result) {
            // Returns the details string, or rethrows any fault from the service.
            return base.Channel.EndGetDetails(result);
        }
        
        /// <summary>
        /// Slot 0 holds the orderId packed by GetDetailsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string orderId = ((string)(inValues[0]));
            return ((IService1)(this)).BeginGetDetails(orderId, callback, asyncState);
        }
        
        /// <summary>
        /// The details string becomes Results[0] for GetDetailsCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetDetails(System.IAsyncResult result) {
            string retVal = ((IService1)(this)).EndGetDetails(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetDetailsCompleted only if someone has subscribed; otherwise the reply and any
        /// error are dropped.
        /// </summary>
        private void OnGetDetailsCompleted(object state) {
            if ((this.GetDetailsCompleted != null)) {
                System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDetailsCompleted(this, new GetDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetDetailsAsync(string orderId) {
            this.GetDetailsAsync(orderId, null);
        }
        
        /// <remarks/>
        public void GetDetailsAsync(string orderId, object userState) {
            if ((this.onBeginGetDetailsDelegate == null)) {
                this.onBeginGetDetailsDelegate = new System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.BeginOperationDelegate(this.OnBeginGetDetails);
            }
            if ((this.onEndGetDetailsDelegate == null)) {
                this.onEndGetDetailsDelegate = new System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.EndOperationDelegate(this.OnEndGetDetails);
            }
            if ((this.onGetDetailsCompletedDelegate == null)) {
                this.onGetDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDetailsCompleted);
            }
            // Example: GetDetailsAsync("7") packs {"7"}, and the completed event then carries a
            // null UserState.
            base.InvokeAsync(this.onBeginGetDetailsDelegate, new object[] {
                        orderId}, this.onEndGetDetailsDelegate, this.onGetDetailsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult CafeApp.MealService.IService1.BeginGetDataUsingDataContract(CafeAppAgent.MealService.CompositeType composite, System.AsyncCallback callback, object asyncState) {
            // Passes the composite object to the channel, which sends it to the service.
            return base.Channel.BeginGetDataUsingDataContract(composite, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CafeAppAgent.MealService.CompositeType CafeApp.MealService.IService1.EndGetDataUsingDataContract(System.IAsyncResult result) {
            // Returns the composite reply sent back by the service.
            return base.Channel.EndGetDataUsingDataContract(result);
        }
        
        /// <summary>
        /// The composite is cast back from object, so a value of another type would throw
        /// InvalidCastException in the begin step.
        /// </summary>
        private System.IAsyncResult OnBeginGetDataUsingDataContract(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CafeAppAgent.MealService.CompositeType composite = ((CafeAppAgent.MealService.CompositeType)(inValues[0]));
            return ((IService1)(this)).BeginGetDataUsingDataContract(composite, callback, asyncState);
        }
        
        /// <summary>
        /// The composite reply is stored as the only result element.
        /// </summary>
        private object[] OnEndGetDataUsingDataContract(System.IAsyncResult result) {
            CafeAppAgent.MealService.CompositeType retVal = ((IService1)(this)).EndGetDataUsingDataContract(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetDataUsingDataContractCompletedEventArgs from the packed results and the
        /// completion state.
        /// </summary>
        private void OnGetDataUsingDataContractCompleted(object state) {
            if ((this.GetDataUsingDataContractCompleted != null)) {
                System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataUsingDataContractCompleted(this, new GetDataUsingDataContractCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetDataUsingDataContractAsync(CafeAppAgent.MealService.CompositeType composite) {
            this.GetDataUsingDataContractAsync(composite, null);
        }
        
        /// <remarks/>
        public void GetDataUsingDataContractAsync(CafeAppAgent.MealService.CompositeType composite, object userState) {
            if ((this.onBeginGetDataUsingDataContractDelegate == null)) {
                this.onBeginGetDataUsingDataContractDelegate = new System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.BeginOperationDelegate(this.OnBeginGetDataUsingDataContract);
            }
            if ((this.onEndGetDataUsingDataContractDelegate == null)) {
                this.onEndGetDataUsingDataContractDelegate = new System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.EndOperationDelegate(this.OnEndGetDataUsingDataContract);
            }
            if ((this.onGetDataUsingDataContractCompletedDelegate == null)) {
                this.onGetDataUsingDataContractCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDataUsingDataContractCompleted);
            }
            // The composite reference goes into the argument array unchanged; no validation
            // happens before sending.
            base.InvokeAsync(this.onBeginGetDataUsingDataContractDelegate, new object[] {
                        composite}, this.onEndGetDataUsingDataContractDelegate, this.onGetDataUsingDataContractCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Opens the client through ICommunicationObject, which lets OpenAsync use the same
        /// InvokeAsync pattern as the service operations.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// Opening yields no value, so OpenCompleted carries only the error, the cancellation flag
        /// and the user state.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        /// <summary>
        /// Raises OpenCompleted; with no subscriber, a failed open goes unreported.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <remarks/>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // No argument array is needed, because OnBeginOpen reads none.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Closes the client through ICommunicationObject; after a successful close, this proxy
            // cannot be opened or used again.
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            // Closing has no reply, so the result array is null.
            return null;
        }
        
        /// <summary>
        /// Raises CloseCompleted with the outcome of the close.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <remarks/>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // Uses the same call shape as OpenAsync, with null inValues and the user state passed
            // through.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <remarks/>
        protected override CafeApp.MealService.IService1 CreateChannel() {
            // Supplies the channel behind base.Channel, which every explicit IService1 member
            // forwards to.
            return new Service1ClientChannel(this);
        }
        
        /// <summary>
        /// Channel that turns each contract method into BeginInvoke or EndInvoke by operation name.
        /// The base class looks up the operation by that string, so each name must match the
        /// contract.
        /// </summary>
        private class Service1ClientChannel : System.ServiceModel.ClientBase<CafeApp.MealService.IService1>.ChannelBase<CafeApp.MealService.IService1>, CafeApp.MealService.IService1 {
            
            public Service1ClientChannel(System.ServiceModel.ClientBase<CafeApp.MealService.IService1> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginSetupChannelFactory(System.AsyncCallback callback, object asyncState) {
                // The argument array is empty because SetupChannelFactory has no inputs.
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("SetupChannelFactory", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetupChannelFactory(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The array is empty because the operation has no out or ref parameters to fill.
                base.EndInvoke("SetupChannelFactory", _args, result);
            }
            
            public System.IAsyncResult BeginGetBalance(string account, System.AsyncCallback callback, object asyncState) {
                // The argument array follows the contract's parameter order, with the account in
                // slot 0.
                object[] _args = new object[1];
                _args[0] = account;
                System.IAsyncResult _result = base.BeginInvoke("GetBalance", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetBalance(System.IAsyncResult result) {
                // EndInvoke gets an empty array because GetBalance has no out parameters. The
                // return value comes back as object and is cast to string.
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetBalance", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTransactions(string account, System.AsyncCallback callback, object asyncState) {
                // One slot holds the account for GetTransactions.
                object[] _args = new object[1];
                _args[0] = account;
                System.IAsyncResult _result = base.BeginInvoke("GetTransactions", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<CafeAppAgent.MealService.TransactionHistory> EndGetTransactions(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply comes back as object and is cast to the collection type, so this cast
                // must match the contract's return type.
                System.Collections.ObjectModel.ObservableCollection<CafeAppAgent.MealService.TransactionHistory> _result = ((System.Collections.ObjectModel.ObservableCollection<CafeAppAgent.MealService.TransactionHistory>)(base.EndInvoke("GetTransactions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDetails(string orderId, System.AsyncCallback callback, object asyncState) {
                // One slot holds the orderId for GetDetails.
                object[] _args = new object[1];
                _args[0] = orderId;
                System.IAsyncResult _result = base.BeginInvoke("GetDetails", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The details reply is cast from object to string.
                string _result = ((string)(base.EndInvoke("GetDetails", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDataUsingDataContract(CafeAppAgent.MealService.CompositeType composite, System.AsyncCallback callback, object asyncState) {
                // One slot holds the composite argument.
                object[] _args = new object[1];
                _args[0] = composite;
                System.IAsyncResult _result = base.BeginInvoke("GetDataUsingDataContract", _args, callback, asyncState);
                return _result;
            }
            
            public CafeAppAgent.MealService.CompositeType EndGetDataUsingDataContract(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply is cast to CompositeType, the return type the contract declares.
                CafeAppAgent.MealService.CompositeType _result = ((CafeAppAgent.MealService.CompositeType)(base.EndInvoke("GetDataUsingDataContract", _args, result)));
                return _result;
            }
        }
    }
}
