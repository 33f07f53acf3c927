/*
 * Declares a class that implements IPatientService from PatientIntegration2, identified by its
 * full type name in ServiceName.
 */
using PatientIntegration2;

namespace AKUZ.Server.Services
{
    internal partial class PatientInterchangeEndPointService : IPatientService
    {
         public const string ServiceName = "AKUZ.Server.Services.PatientInterchangeEndPointService";
    }
}
