using System;
using System.ServiceModel;

namespace AKUZ.Server.Services.PrescriptionService
{
    /// <summary>
    /// The operations of IPrescriptionService. Their bodies are in no file of the tree, so each call is answered with a
    /// SOAP fault, as a hosted service reports an error.
    /// </summary>
    internal partial class PrescriptionSynchService
    {
        public GarneNor.WcfService.Contracts.OperationResult SetDrud(Medicaments drugs)
        {
            throw new FaultException("Операция SetDrud недоступна (" + ServiceName + ")");
        }

        public GarneNor.WcfService.Contracts.OperationResult PrescriptionAccept(string prescriptionId, DateTime time, bool done)
        {
            throw new FaultException("Операция PrescriptionAccept недоступна (" + ServiceName + ")");
        }
    }
}
