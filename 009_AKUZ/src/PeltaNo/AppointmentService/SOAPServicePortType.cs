/*
 * Declares a WCF service contract of nine SOAP operations covering times, slots, reservations and
 * a version query, each offered as a blocking call and as a Task-returning call. Every method
 * takes one request message type and returns one response message type, so the real parameters and
 * results live inside those classes rather than in the signatures. WCF treats each XAsync method
 * and its blocking X method as a single operation, so both send the same messages and a client
 * built on this interface can use either.
 */
namespace PeltaNo.AppointmentService {
    
    
    
    /// <summary>
    /// An endpoint's contract setting in configuration must use ConfigurationName to bind to this
    /// interface. Namespace sets the contract's XML namespace in the service metadata.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://vendor.example/appointment/main", ConfigurationName="AppointmentService.SOAPServicePortType")]
    public interface SOAPServicePortType {
        
        /// <summary>
        /// Action is empty, so requests carry an empty SOAPAction and the receiving side has to
        /// route on the body element. A ReplyAction of * accepts a reply with any action.
        /// XmlSerializerFormat sends the message classes through XmlSerializer, which their
        /// XmlElement attributes depend on.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        PeltaNo.AppointmentService.postTimesResponse1 postTimes(PeltaNo.AppointmentService.postTimesRequest1 request);
        
        /// <summary>
        /// This Task form carries no XmlSerializerFormat of its own. Because WCF merges it with
        /// postTimes into one operation, a change to either signature or its attributes should be
        /// mirrored on the other.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        global::System.Threading.Tasks.Task<PeltaNo.AppointmentService.postTimesResponse1> postTimesAsync(PeltaNo.AppointmentService.postTimesRequest1 request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        PeltaNo.AppointmentService.deleteTimesResponse1 deleteTimes(PeltaNo.AppointmentService.deleteTimesRequest1 request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        global::System.Threading.Tasks.Task<PeltaNo.AppointmentService.deleteTimesResponse1> deleteTimesAsync(PeltaNo.AppointmentService.deleteTimesRequest1 request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        PeltaNo.AppointmentService.getTimesResponse1 getTimes(PeltaNo.AppointmentService.getTimesRequest1 request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        global::System.Threading.Tasks.Task<PeltaNo.AppointmentService.getTimesResponse1> getTimesAsync(PeltaNo.AppointmentService.getTimesRequest1 request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        PeltaNo.AppointmentService.postReserveResponse1 postReserve(PeltaNo.AppointmentService.postReserveRequest1 request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        global::System.Threading.Tasks.Task<PeltaNo.AppointmentService.postReserveResponse1> postReserveAsync(PeltaNo.AppointmentService.postReserveRequest1 request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        PeltaNo.AppointmentService.deleteSlotResponse1 deleteSlot(PeltaNo.AppointmentService.deleteSlotRequest1 request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        global::System.Threading.Tasks.Task<PeltaNo.AppointmentService.deleteSlotResponse1> deleteSlotAsync(PeltaNo.AppointmentService.deleteSlotRequest1 request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        PeltaNo.AppointmentService.getSlotResponse1 getSlot(PeltaNo.AppointmentService.getSlotRequest1 request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        global::System.Threading.Tasks.Task<PeltaNo.AppointmentService.getSlotResponse1> getSlotAsync(PeltaNo.AppointmentService.getSlotRequest1 request);
        
        /// <summary>
        /// The response type here breaks the 1-suffix naming used by the neighbouring operations.
        /// The blocking and Task forms must still name the same type.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        PeltaNo.AppointmentService.getReserveResponse getReserve(PeltaNo.AppointmentService.getReserveRequest1 request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        global::System.Threading.Tasks.Task<PeltaNo.AppointmentService.getReserveResponse> getReserveAsync(PeltaNo.AppointmentService.getReserveRequest1 request);
        
        /// <summary>
        /// Uses its own request and response types, separate from getReserve's, so the two
        /// operations send different body elements.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        PeltaNo.AppointmentService.getReserveFilteredResponse getReserveFiltered(PeltaNo.AppointmentService.getReserveFilteredRequest1 request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        global::System.Threading.Tasks.Task<PeltaNo.AppointmentService.getReserveFilteredResponse> getReserveFilteredAsync(PeltaNo.AppointmentService.getReserveFilteredRequest1 request);
        
        /// <summary>
        /// Like every operation here, getVersion has an empty Action, so it can only be told apart
        /// from the others by its request body.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        PeltaNo.AppointmentService.getVersionResponse getVersion(PeltaNo.AppointmentService.getVersionRequest request);
        
        /// <summary>
        /// Adding an operation means adding both a blocking method and a Task method with matching
        /// message types and attributes, following the pairs above.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        global::System.Threading.Tasks.Task<PeltaNo.AppointmentService.getVersionResponse> getVersionAsync(PeltaNo.AppointmentService.getVersionRequest request);
    }
}
