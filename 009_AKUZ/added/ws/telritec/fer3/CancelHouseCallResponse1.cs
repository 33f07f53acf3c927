namespace ws.telritec.fer3
{
    /// <summary>
    /// The answer message of the hosted house-call operation CancelHouseCall (HouseCallWebService). The message layout of the house-call service is not in the tree, so it carries no member: nothing sets one.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class CancelHouseCallResponse1
    {
    }
}
