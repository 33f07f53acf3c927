using System.ServiceModel;

namespace ws.mis.suitcase
{
    /// <summary>
    /// The operations of ISuitcaseService. Their bodies are in no file of the tree, so each call is answered with a
    /// SOAP fault, as a hosted service reports an error.
    /// </summary>
    internal partial class SuitcaseService
    {
        public AuthenticateResponse Authenticate(AuthenticateRequest request)
        {
            throw new FaultException("Операция Authenticate недоступна (" + ServiceName + ")");
        }

        public GetDirectionsResponse GetDirections(GetDirectionsRequest request)
        {
            throw new FaultException("Операция GetDirections недоступна (" + ServiceName + ")");
        }

        public SendResultsResponse SendResults(SendResultsRequest request)
        {
            throw new FaultException("Операция SendResults недоступна (" + ServiceName + ")");
        }

        public GetDiagnosesResponse GetDiagnoses(GetDiagnosesRequest request)
        {
            throw new FaultException("Операция GetDiagnoses недоступна (" + ServiceName + ")");
        }
    }
}
