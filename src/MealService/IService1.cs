/*
 * Describes the meal service to WCF on the client side. Each operation is an asynchronous
 * Begin/End pair, and its Action and ReplyAction give the SOAP actions that are sent and expected.
 * Each ...CompletedEventArgs carries one finished call's result or error to a completion handler.
 * The tests build these args by hand, with a results array or an exception, and pass them straight
 * to the view model's handlers.
 */
namespace CafeApp.MealService {
    /// <summary>
    /// The meal service's contract as Service1Client calls it: each operation is a Begin/End pair, and
    /// ConfigurationName names the endpoint's contract in the client settings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MealService.IService1")]
    public interface IService1 {
        
        /// <summary>
        /// AsyncPattern=true makes WCF treat this Begin method and EndSetupChannelFactory as one
        /// operation, SetupChannelFactory; the attribute goes on the Begin method only.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1/SetupChannelFactory", ReplyAction="http://tempuri.org/IService1/SetupChannelFactoryResponse")]
        System.IAsyncResult BeginSetupChannelFactory(System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The reply carries no value, but the End call is still where an error from the call is
        /// thrown.
        /// </summary>
        void EndSetupChannelFactory(System.IAsyncResult result);
        
        /// <summary>
        /// Action must equal the action that the service's contract produces for GetBalance, or the
        /// service rejects the message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1/GetBalance", ReplyAction="http://tempuri.org/IService1/GetBalanceResponse")]
        System.IAsyncResult BeginGetBalance(string account, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The balance comes back as display text. The service answers an empty string for an
        /// account it does not know.
        /// </summary>
        string EndGetBalance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1/GetTransactions", ReplyAction="http://tempuri.org/IService1/GetTransactionsResponse")]
        System.IAsyncResult BeginGetTransactions(string account, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The service returns a List, which travels as an XML array, so the client can read it
        /// into an ObservableCollection.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<CafeAppAgent.MealService.TransactionHistory> EndGetTransactions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1/GetDetails", ReplyAction="http://tempuri.org/IService1/GetDetailsResponse")]
        System.IAsyncResult BeginGetDetails(string orderId, System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The check's lines come back as DataSet XML text, which the caller has to parse itself.
        /// </summary>
        string EndGetDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService1/GetDataUsingDataContract", ReplyAction="http://tempuri.org/IService1/GetDataUsingDataContractResponse")]
        System.IAsyncResult BeginGetDataUsingDataContract(CafeAppAgent.MealService.CompositeType composite, System.AsyncCallback callback, object asyncState);
        
        CafeAppAgent.MealService.CompositeType EndGetDataUsingDataContract(System.IAsyncResult result);
    }
    
    /// <summary>
    /// Each of these event args holds the object[] that the matching OnEnd... method returned; Result
    /// rethrows the call's error, if any, before it reads slot 0.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetBalanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 holds the End method's return value. The failed-call args in the tests pass null
        /// here, and Result never reads it then, because RaiseExceptionIfNecessary throws first.
        /// </summary>
        private object[] results;
        
        public GetBalanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // Throws a TargetInvocationException that wraps Error, or an
                // InvalidOperationException if the call was cancelled. A handler must therefore
                // check Error before it reads Result.
                base.RaiseExceptionIfNecessary();
                // A null in slot 0 passes the cast, but a non-string throws InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetTransactionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetTransactionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<CafeAppAgent.MealService.TransactionHistory> Result {
            get {
                base.RaiseExceptionIfNecessary();
                // Same pattern as above. Here slot 0 is the deserialized collection, which is
                // empty for an account without checks.
                return ((System.Collections.ObjectModel.ObservableCollection<CafeAppAgent.MealService.TransactionHistory>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetDataUsingDataContractCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataUsingDataContractCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public CafeAppAgent.MealService.CompositeType Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((CafeAppAgent.MealService.CompositeType)(this.results[0]));
            }
        }
    }
}
