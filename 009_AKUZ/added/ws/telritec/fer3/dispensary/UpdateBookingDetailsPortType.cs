namespace ws.telritec.fer3.dispensary
{
    /// <summary>
    /// The portal concentrator's booking-status port of the dispensary booking (outside contract): the MIS reports a
    /// change of a booking made for a preventive examination. Written from its one caller, Fer3SendHolder.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://telritec.ru/fer/concentrator/dispensary/callback", ConfigurationName = "ws.telritec.fer3.dispensary.UpdateBookingDetailsPortType")]
    public interface UpdateBookingDetailsPortType
    {
        [System.ServiceModel.OperationContractAttribute(Action = "UpdateBookingDetails")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateBookingDetailsResponseType UpdateBookingDetails(UpdateBookingDetailsRequestType request);
    }
}
