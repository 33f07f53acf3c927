using System.ServiceModel;

namespace AKUZ.Server.Services.ESTS
{
    /// <summary>
    /// The operations of IExternalSluchTreatmentService. Their bodies are in no file of the tree, so each call is answered with a
    /// SOAP fault, as a hosted service reports an error.
    /// </summary>
    public partial class ExternalSluchTreatmentService
    {
        public ProcessSluchResponse ProcessSluch(ProcessSluchRequest request)
        {
            throw new FaultException("Операция ProcessSluch недоступна (" + ServiceName + ")");
        }
    }
}
