namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The port of the portal's ПМО 2.0 callback service (an outside web service): the six result operations through
    /// which DispensaryServiceHolder answers the portal's queued requests. Written from that caller; the service's
    /// own description is not in the tree.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute]
    [System.ServiceModel.XmlSerializerFormatAttribute]
    public interface DispensaryCallbackPortType
    {
        [System.ServiceModel.OperationContractAttribute]
        IdentifyPatientResultResponseType IdentifyPatientResult(IdentifyPatientResultRequestType request);

        [System.ServiceModel.OperationContractAttribute]
        QuestioningResultResponseType QuestioningResult(QuestioningResultRequestType request);

        [System.ServiceModel.OperationContractAttribute]
        GetAvailableServicesResultResponseType GetAvailableServicesResult(GetAvailableServicesResultRequestType request);

        [System.ServiceModel.OperationContractAttribute]
        GetAvailableSlotsResultResponseType GetAvailableSlotsResult(GetAvailableSlotsResultRequestType request);

        [System.ServiceModel.OperationContractAttribute]
        BookingResultResponseType BookingResult(BookingResultRequestType request);

        [System.ServiceModel.OperationContractAttribute]
        CancelBookingResultResponseType CancelBookingResult(CancelBookingResultRequestType request);
    }
}
