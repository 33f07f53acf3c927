namespace ws.telritec.fer3
{
    /// <summary>
    /// The request message of the hosted house-call operation CreateHouseCall (HouseCallWebService). The message layout of the house-call service is not in the tree, so it carries no member: nothing reads one.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class CreateHouseCallRequest1
    {
    }
}
