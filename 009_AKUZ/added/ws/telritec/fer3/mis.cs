namespace ws.telritec.fer3
{
    /// <summary>
    /// The federal appointment service's status port (outside contract, fer3): the MIS reports the status of a booking
    /// made through the portal. Written from its one caller, Fer3SendHolder.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://www.rt-eu.ru/med/er/", ConfigurationName = "ws.telritec.fer3.mis")]
    public interface mis
    {
        [System.ServiceModel.OperationContractAttribute(Action = "UpdateAppointmentStatus")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateAppointmentStatusResponse UpdateAppointmentStatus(UpdateAppointmentStatusRequest request);
    }
}
