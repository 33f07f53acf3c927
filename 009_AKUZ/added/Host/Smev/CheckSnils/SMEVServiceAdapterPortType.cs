// Added: the SMEV 3 service adapter's port (its Send and Find operations) (XML namespace urn://x-artefacts-smev-gov-ru/services/service-adapter), as a generated XmlSerializer type takes it;
// only the members that HostHolder uses.
namespace Host.Smev.CheckSnils
{
    [System.ServiceModel.ServiceContractAttribute(Namespace = "urn://x-artefacts-smev-gov-ru/services/service-adapter", ConfigurationName = "SMEVServiceAdapterPortType")]
    public interface SMEVServiceAdapterPortType
    {
        /// <summary>
        /// Sends a request (or an answer) through the adapter on behalf of the information system itSystem.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "urn:Send", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        void Send(ref string itSystem, RequestMessageType RequestMessage, ResponseMessageType ResponseMessage);

        /// <summary>
        /// The adapter's messages of the information system itSystem that meet the criteria.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "urn:Find", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        AdapterMessage[] Find(string itSystem, FindTypeCriteria specificQuery);
    }
}
