namespace ws.telritec.fer3.pmo20.DispensaryService
{
    /// <summary>
    /// The ПМО 2.0 booking service the portal calls (the starter registers it: "Сервис «Запись на ПМО 2.0»"). Its
    /// contract is not in the tree; its operations are the six requests DispensaryServiceHolder.ProcessRequest handles
    /// by name. Each operation only queues the request for the holder (AddRequest) with the address the request named
    /// to answer to (the WS-Addressing ReplyTo that MessageInspector reads off the incoming message; null: the
    /// configured callback endpoint) and returns at once; the holder sends the result later through the callback port
    /// - as the fer3 sibling DispensaryServiceImpl does.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "ws.telritec.fer3.pmo20.DispensaryService.DispensaryPortType")]
    public class DispensaryPortTypeImpl
    {
        [System.ServiceModel.OperationContractAttribute(Action = "IdentifyPatient")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        public void IdentifyPatient(IdentifyPatientRequest request)
        {
            Queue("IdentifyPatient", request);
        }

        [System.ServiceModel.OperationContractAttribute(Action = "Questioning")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        public void Questioning(QuestioningRequest request)
        {
            Queue("Questioning", request);
        }

        [System.ServiceModel.OperationContractAttribute(Action = "GetAvailableServices")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        public void GetAvailableServices(GetAvailableServicesRequest request)
        {
            Queue("GetAvailableServices", request);
        }

        [System.ServiceModel.OperationContractAttribute(Action = "GetAvailableSlots")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        public void GetAvailableSlots(GetAvailableSlotsRequest request)
        {
            Queue("GetAvailableSlots", request);
        }

        [System.ServiceModel.OperationContractAttribute(Action = "Booking")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        public void Booking(BookingRequest request)
        {
            Queue("Booking", request);
        }

        [System.ServiceModel.OperationContractAttribute(Action = "CancelBooking")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        public void CancelBooking(CancelBookingRequest request)
        {
            Queue("CancelBooking", request);
        }

        private static void Queue(string name, object request)
        {
            var replyTo = ws.telritec.extensions.MessageInspector.HeaderAddrAttrs.ReplyTo;
            DispensaryServiceHolder.CurrentHolder.AddRequest(new RequestObject { Name = name, Request = request, ReplyTo = replyTo?.Uri.ToString() });
        }
    }
}
