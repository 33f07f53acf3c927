namespace ws.telritec.fer3.hc
{
    /// <summary>
    /// The federal house-call service's status port (outside contract): the MIS reports the status of a house call
    /// booked through the portal. Written from its one caller, Fer3SendHolder.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://www.rt-eu.ru/med/hc/", ConfigurationName = "ws.telritec.fer3.hc.housecallstatus")]
    public interface housecallstatus
    {
        [System.ServiceModel.OperationContractAttribute(Action = "UpdateHouseCallStatus")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateHouseCallStatusResponse UpdateHouseCallStatus(UpdateHouseCallStatusRequest request);
    }
}
