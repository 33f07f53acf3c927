using System.ServiceModel;

namespace PatientIntegration2
{
    /// <summary>
    /// The patient interchange contract that PatientInterchangeEndPointService implements. Its operations are in no
    /// file of the tree, so it declares none and the service answers no call.
    /// </summary>
    [ServiceContract]
    public interface IPatientService
    {
    }
}
