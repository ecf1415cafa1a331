/*
 * Data contracts for the meal service's replies, in the namespace that the client contract in
 * IService1 refers to. The DataContract name and namespace fix the XML names the serializer
 * matches on the wire, so they must stay as the service sends them.
 */
namespace CafeAppAgent.MealService {
    /// <summary>
    /// One purchase as the meal service sends it; every member is text, the amount and date
    /// included.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransactionHistory", Namespace="http://schemas.datacontract.org/2004/07/CafeAppAgent.MealService")]
    public partial class TransactionHistory {
        
        /// <summary>
        /// With no Order given, the serializer reads members alphabetically, which is the order
        /// they are declared in here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Amount { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cafe { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CheckNo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactionDate { get; set; }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CompositeType", Namespace="http://schemas.datacontract.org/2004/07/CafeAppAgent.MealService")]
    public partial class CompositeType {
    }
}
