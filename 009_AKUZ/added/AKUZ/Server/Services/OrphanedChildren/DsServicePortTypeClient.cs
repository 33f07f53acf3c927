// Added: the WCF client of the shipped port type DsServicePortType (src/AKUZ/Server/Services/OrphanedChildren), in the
// form svcutil gives; OrphanedChildrenHolder makes it with the endpoint "OrphanedChildrenEndpoint" of
// system.serviceModel/client in the server's config.
namespace AKUZ.Server.Services.OrphanedChildren
{
    public partial class DsServicePortTypeClient : System.ServiceModel.ClientBase<DsServicePortType>, DsServicePortType
    {
        /// <summary>
        /// The name selects an endpoint of system.serviceModel/client in the config, and ClientBase
        /// throws when no endpoint has that name.
        /// </summary>
        public DsServicePortTypeClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Each method hands its request unchanged to the channel that ClientBase builds for
        /// DsServicePortType, so SOAP faults and communication errors reach the caller as
        /// exceptions.
        /// </summary>
        public CreatePatientResponse CreateDSPatient(CreatePatientRequest CreatePatientRequest)
        {
            return base.Channel.CreateDSPatient(CreatePatientRequest);
        }

        /// <summary>
        /// The patient and their identity documents change through separate calls: EditDSPatient
        /// edits the patient, and EditDSPatientDocum edits one document per request.
        /// </summary>
        public EditPatientResponse EditDSPatient(EditPatientRequest EditPatientRequest)
        {
            return base.Channel.EditDSPatient(EditPatientRequest);
        }

        public EditPatientDocumResponse EditDSPatientDocum(EditPatientDocumRequest EditPatientDocumRequest)
        {
            return base.Channel.EditDSPatientDocum(EditPatientDocumRequest);
        }

        public PatientResponse GetDSPatient(PatientRequest PatientRequest)
        {
            return base.Channel.GetDSPatient(PatientRequest);
        }

        public CardResponse GetDSCard(CardRequest CardRequest)
        {
            return base.Channel.GetDSCard(CardRequest);
        }

        public CreateCardResponse CreateDSCard(CreateCardRequest CreateCardRequest)
        {
            return base.Channel.CreateDSCard(CreateCardRequest);
        }

        public EditCardResponse EditDSCard(EditCardRequest EditCardRequest)
        {
            return base.Channel.EditDSCard(EditCardRequest);
        }
    }
}
