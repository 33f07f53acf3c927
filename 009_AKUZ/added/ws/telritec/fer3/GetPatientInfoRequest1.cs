namespace ws.telritec.fer3
{
    /// <summary>
    /// The request message of the hosted fer3 operation GetPatientInfo (ErWebService, xsd-5.0.cs). The message layout of the fer3 service is not in the tree, so it carries no member: nothing reads one.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class GetPatientInfoRequest1
    {
    }
}
